/*
 * Bond checker extending BondChecker, with no members of its own besides a reflection-based
 * constructor and a JNI-reference constructor.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class ReactingCenterBondMarkChecker : BondChecker
	{
		public ReactingCenterBondMarkChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected ReactingCenterBondMarkChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
