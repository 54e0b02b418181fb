/*
 * Creates a Java stereoisomer enumeration for a molecule and its settings, then reads back how
 * many stereoisomers it reports.
 */
using System;
using System.Reflection;


namespace com.evtarix.calculations.stereoisomers
{
	public class StereoisomerEnumeration : java.lang.Object
	{
		/// <summary>
		/// The base builds the Java object from this constructor plus the molecule and settings
		/// arguments.
		/// </summary>
		public StereoisomerEnumeration( global::evtarix.struc.Molecule molecule, StereoisomerSettings settings) : base(System.Reflection.MethodBase.GetCurrentMethod(),molecule,settings)
		{
			// java non-default constructor call
		}

		protected internal StereoisomerEnumeration(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		protected internal StereoisomerEnumeration(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
			// java constructor
		}
		
		public virtual int getStereoisomerCount()
		{
			return this.JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getStereoisomerCount", "()I", new object[0 ]) ;
		}

	}
}
