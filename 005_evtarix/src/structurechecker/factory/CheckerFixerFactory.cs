namespace evtarix.structurechecker.factory
{

	using System.Reflection;
	using JniList = java.util.JniList<object>;
	using StructureChecker = evtarix.checkers.StructureChecker;
	using StructureFixer = evtarix.fixers.StructureFixer;

	/// <summary>
	/// Factory for plugin components.
	/// </summary>
	/// <seealso cref= evtarix.checkers.StructureChecker </seealso>
	public class CheckerFixerFactory : java.lang.Object
	{
		protected CheckerFixerFactory()
		{
		}

		protected internal CheckerFixerFactory(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <returns> the single instance. </returns>
		public static CheckerFixerFactory getInstance()
		{
			// Every call returns the one instance held on the Java side.
			return java.JNI.JavaNativeInterface.CallStaticMethod<CheckerFixerFactory>(MethodBase.GetCurrentMethod());
		}

		/// <returns> a list of the available checkers. </returns>
		public virtual java.util.List<StructureChecker> getAvailableCheckers()
		{
			// The list wraps the Java object by reference, with no copy.
			return new java.util.JniList<StructureChecker>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
		}

		/// <returns> a list of the available fixers. </returns>
		public virtual java.util.List<StructureFixer> getAvailableFixers()
		{
			return new java.util.JniList<StructureFixer>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
		}

		/// <summary>
		/// Instantiate a configured checker </summary>
		/// <param name="checkerId"> </param>
		/// <param name="parameters"> optional parameters to be set to the checker </param>
		/// <exception cref="IllegalArgumentException"> when either the checkerId or the checker object is not available. </exception>
		public virtual StructureChecker createChecker(string checkerId, java.util.Map<string, string> parameters)
		{
			// Throws IllegalArgumentException when the id or its checker is not available.
			return base.CallMethod<StructureChecker>(MethodBase.GetCurrentMethod(), checkerId, parameters);
		}

		/// <summary>
		/// Instantiate a fixer </summary>
		/// <param name="fixerId"> </param>
		/// <exception cref="IllegalArgumentException"> when either the fixerId or the fixer object is not available. </exception>
		public virtual StructureFixer createFixer(string fixerId)
		{
			// Throws IllegalArgumentException when the fixer id or the fixer cannot be found.
			return base.CallMethod<StructureFixer>(MethodBase.GetCurrentMethod(), fixerId);
		}
	}
}
