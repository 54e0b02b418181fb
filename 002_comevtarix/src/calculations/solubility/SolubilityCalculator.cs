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


		/// <summary>
		/// Each call resolves the method id again from the name and descriptor.
		/// </summary>
		public virtual SolubilityResult calculateIntrinsicSolubility(global::evtarix.struc.Molecule data)
		{
			string methodName = "calculateIntrinsicSolubility";
			string jniName = "(Levtarix/struc/Molecule;)Lcom/evtarix/calculations/solubility/SolubilityResult;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, jniName);

			return new SolubilityResult(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, new java.JNI.JValue[1]{new java.JNI.JValue() { l = ((java.lang.Object) data).JavaObject.getUnsafe () }} )) ;
		}

		/// <summary>
		/// The D in the descriptor makes ParseParameters pass pH as a Java double.
		/// </summary>
		public virtual SolubilityResult calculatePhDependentSolubility(global::evtarix.struc.Molecule data, double pH)
		{
			string methodName = "calculatePhDependentSolubility";
			string jniName = "(Levtarix/struc/Molecule;D)Lcom/evtarix/calculations/solubility/SolubilityResult;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, jniName);
			// ParseParameters fills p with references made for the arguments.
			var p=new java.JNI.JNIObjRef[2];
			
		
			// The argument order must follow the descriptor: molecule first, then pH.
			return new SolubilityResult(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, this.JNI.ParseParameters(jniName, ref p, new object[2]{ (object) data, (object) pH } ) )) ;
		}

	}
}
