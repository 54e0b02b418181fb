/*
 * Constructor-only checker over AbstractStructureChecker, created either from reflection info or
 * by wrapping a JNIObjRef that is already held.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class StereoCareBoxChecker : AbstractStructureChecker
	{
		public StereoCareBoxChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected StereoCareBoxChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
