/*
 * Wraps the Java result that SolubilityCalculator returns, exposing the solubility value and its
 * category as Java calls resolved from the calling C# method.
 */
using System;
using System.Reflection;

namespace com.evtarix.calculations.solubility
{
	public class SolubilityResult : java.lang.Object
	{
		public SolubilityResult() : base(System.Reflection.MethodBase.GetCurrentMethod() )
		{
			// cs-java constructor
		}

		protected internal SolubilityResult(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public virtual double getSolubility()
		{
			return base.CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}

		public virtual SolubilityCategory getSolubilityCategory()
		{
			return base.CallMethod<com.evtarix.calculations.solubility.SolubilityCategory>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}
	

		
	}
}
