/*
 * Atom checker with no overrides, unlike OverlappingAtomsChecker; both of its constructors pass
 * straight through to AtomChecker.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class PseudoAtomChecker : AtomChecker
	{
		public PseudoAtomChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected PseudoAtomChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
