/*
 * Wraps one result from MaxCommonSubstructure.nextResult and turns it into a molecule by calling
 * the Java getAsMolecule method and wrapping the returned reference in a new Molecule.
 */
using System;


namespace com.evtarix.search.mcs
{
	public class McsSearchResult : java.lang.Object
	{
		protected internal McsSearchResult()
		{
			// java constructor
		}

		protected internal McsSearchResult(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public virtual global::evtarix.struc.Molecule getAsMolecule()
		{
			string methodName = "getAsMolecule";
			string signature = "()Levtarix/struc/Molecule;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);

			return new global::evtarix.struc.Molecule(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, new java.JNI.JValue[0 ])) ;
		}


	}
}
