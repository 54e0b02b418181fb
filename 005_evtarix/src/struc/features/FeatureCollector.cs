namespace evtarix.struc.features
{

	using JniList = java.util.JniList<object>;
	using evtarix.struc;

	public class FeatureCollector : java.lang.Object
	{
		/// <summary>
		/// Static calls cannot use an instance, so they name the Java class and method signature
		/// directly; the strings must match the Java class exactly.
		/// </summary>
		internal const string ClassName = "evtarix/struc/features/FeatureCollector";

		protected internal FeatureCollector()
		{
		}

		protected internal FeatureCollector(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Collects specific features from a molecule. It extends the standard feature collection
		/// by the following features; <seealso cref="FeatureType#ATOM_LIST atom lists"/>,
		/// <seealso cref="FeatureType#METAL_BOND metal bonds"/> and <seealso cref="FeatureType#RXN_RING_CENTER ring reaction centers"/>.
		/// </summary>
		/// <param name="molecule"> to process </param>
		/// <returns> bijective mapping from FeatureType to EnumSet of collected objects </returns>
		public static FeatureCollection collectFeatures(Molecule molecule)
		{
			// The signature string has to match the Java method exactly or the static lookup
			// fails.
			return java.JNI.JavaNativeInterface.CallStaticMethod<FeatureCollection>(ClassName, "collectFeatures", "(Levtarix/struc/Molecule;)Levtarix/struc/features/FeatureCollection;", molecule);
		}

		/// <summary>
		/// Removes all entries held in both EnumMap from first EnumMap.
		/// If the removal results in an empty EnumSet, it is also removed.
		/// </summary>
		/// <param name="map1"> modified map </param>
		/// <param name="map2"> removal criteria </param>
		public static void removeAll<K, V>(java.util.Map<K, V> map1, java.util.Map<K, V> map2)
		{
			// Works on map1 in place; keys whose set becomes empty after removal are dropped from
			// map1.
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(ClassName, "removeAll", "(Ljava/util/Map;Ljava/util/Map;)V", map1, map2);
		}
	}
}
