/*
 * All behavior comes from AbstractStructureChecker. The public constructor hands
 * GetCurrentMethod() to the base, and the internal one hands it a JNI reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class NonStandardWedgeSchemeChecker : AbstractStructureChecker
	{
		public NonStandardWedgeSchemeChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected NonStandardWedgeSchemeChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
