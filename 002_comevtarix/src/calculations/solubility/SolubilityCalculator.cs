/*
 * Wraps a Java solubility calculator so C# code can run its two calculations through JNI. Each
 * method looks up the Java method id by name and JNI descriptor, passes the molecule's Java
 * reference (and, for the pH variant, a double), and wraps the returned Java reference in a new
 * SolubilityResult.
 */
using System;
using System.Reflection;

namespace com.evtarix.calculations.solubility
{
	public class SolubilityCalculator : java.lang.Object
	{
		public SolubilityCalculator() : base(System.Reflection.MethodBase.GetCurrentMethod() )
		{
			// cs-java constructor
		}

		protected internal SolubilityCalculator(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public virtual SolubilityResult calculateIntrinsicSolubility(global::evtarix.struc.Molecule data)
		{
			string methodName = "calculateIntrinsicSolubility";
			// GetMethodId resolves the Java method by this name plus descriptor, so the string
			// must match the Java signature exactly.
			string signature = "(Levtarix/struc/Molecule;)Lcom/evtarix/calculations/solubility/SolubilityResult;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);

			// The single JValue is built by hand from the molecule's raw reference, so a null data
			// throws here before any Java call.
			return new SolubilityResult(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, new java.JNI.JValue[1]{new java.JNI.JValue() { l = data.JavaObject.getUnsafe () }} )) ;
		}

		public virtual SolubilityResult calculatePhDependentSolubility(global::evtarix.struc.Molecule data, double pH)
		{
			string methodName = "calculatePhDependentSolubility";
			string signature = "(Levtarix/struc/Molecule;D)Lcom/evtarix/calculations/solubility/SolubilityResult;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);
			// ParseParameters fills keepAliveJavaObjects with references made for the arguments.
			var keepAliveJavaObjects=new java.JNI.JNIObjRef[2];
			
		
			// ParseParameters builds the argument array from the descriptor instead, covering the
			// D (double) slot for pH.
			return new SolubilityResult(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, this.JNI.ParseParameters(signature, ref keepAliveJavaObjects, new object[2]{ data, pH } ) )) ;
		}

	}
}
