/*
 * Wraps a Java solubility category; shortName forwards to the Java method matched from the calling
 * C# method and returns its string.
 */
using System;
using System.Reflection;

namespace com.evtarix.calculations.solubility
{
	public class SolubilityCategory : java.lang.Object
	{
		public SolubilityCategory() : base(System.Reflection.MethodBase.GetCurrentMethod() )
		{
			// cs-java constructor
		}

		protected internal SolubilityCategory(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public virtual string shortName()
		{
			return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}

	}
}
