/*
 * Multi-component checker with no members beyond two constructors: one passes reflection info, the
 * other wraps an existing JNI object reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class MultiComponentChecker : AbstractStructureChecker
	{
		public MultiComponentChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected MultiComponentChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
