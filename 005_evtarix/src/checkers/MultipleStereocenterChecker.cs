/*
 * Adds nothing to AbstractStructureChecker except construction, either from this constructor's
 * MethodBase or from an existing JNIObjRef for a Java object.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class MultipleStereocenterChecker : AbstractStructureChecker
	{
		public MultipleStereocenterChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected MultipleStereocenterChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
