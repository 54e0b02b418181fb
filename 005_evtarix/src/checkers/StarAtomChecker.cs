/*
 * Star atom checker on AtomChecker with no overrides; its two constructors forward either
 * reflection info or a JNI reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class StarAtomChecker : AtomChecker
	{

		public StarAtomChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected StarAtomChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

	}

}
