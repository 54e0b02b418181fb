/*
 * Bond checker that declares only constructors; BondChecker receives either this constructor's
 * reflection info or a JNI reference.
 */
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class OverlappingBondsChecker : BondChecker
	{

		public OverlappingBondsChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected OverlappingBondsChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

	}

}
