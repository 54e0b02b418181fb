namespace evtarix.struc.features
{

	using JniList = java.util.JniList<object>;
	using evtarix.struc;

	/// <summary>
	/// Encapsulates a mapping from FeatureType to EnumSet.
	/// Comparison between MolAtoms and MolBonds based on the topology informations
	/// of the molecule.
	/// </summary>
	/// <seealso cref= FeatureType </seealso>
	/// <seealso cref= FeatureCollector </seealso>
	public class FeatureCollection : java.util.EnumMap<FeatureType, java.util.EnumSet>
	{
		public FeatureCollection()
		{
		}

		protected internal FeatureCollection(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Copies the given collection into a new Java object.
		/// </summary>
		public FeatureCollection(FeatureCollection collection) : base(System.Reflection.MethodBase.GetCurrentMethod(), collection)
		{
		}

		protected FeatureCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(System.Reflection.MethodBase.GetCurrentMethod(), info, context)
		{
		}

		public override string GetJavaClassName()
		{
			// Must match the Java class path so the bridge can find the class.
			return "evtarix/struc/features/FeatureCollection";
		}
	}
}
