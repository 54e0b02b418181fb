/*
 * Wraps a Java maximum common substructure search: callers get an instance from newInstance, pass
 * query and target molecules to setMolecules and read results through nextResult. Method ids are
 * looked up by name and JNI descriptor on every call.
 */
using System;
using System.Reflection;


namespace com.evtarix.search.mcs
{
	public class MaxCommonSubstructure : java.lang.Object
	{
		protected internal MaxCommonSubstructure()
		{
			// java constructor
		}

		protected internal MaxCommonSubstructure(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public static MaxCommonSubstructure newInstance()
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<MaxCommonSubstructure>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}


		public virtual McsSearchResult nextResult()
		{
			string methodName = "nextResult";
			string signature = "()Lcom/evtarix/search/mcs/McsSearchResult;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);

			// The empty JValue array matches the descriptor's empty parameter list; whatever
			// reference Java returns is wrapped in a new McsSearchResult.
			return new McsSearchResult(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, new java.JNI.JValue[0 ])) ;
		}

		public virtual void setMolecules(global::evtarix.struc.Molecule query, global::evtarix.struc.Molecule target)
		{
			string methodName = "setMolecules";
			string signature = "(Levtarix/struc/Molecule;Levtarix/struc/Molecule;)V";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);

			// A null query or target fails on the dereference before the Java call is made.
			this.JNIEnv.CallVoidMethod(this.JavaObject, javaMethod, new java.JNI.JValue[2]{new java.JNI.JValue() { l = query.JavaObject.getUnsafe () },new java.JNI.JValue() { l = target.JavaObject.getUnsafe () }} ) ;
		}


	}
}
