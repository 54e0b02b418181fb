/*
 * Multi-center checker over AbstractStructureChecker: one constructor passes its reflection info
 * to the base, and the other wraps a JNI reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class MultiCenterChecker : AbstractStructureChecker
	{
		public MultiCenterChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected MultiCenterChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
