/*
 * AtomChecker subclass with no overrides; it declares only its constructors, one taking reflection
 * info and one taking a JNI reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class RadicalChecker : AtomChecker
	{
		public RadicalChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RadicalChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

	}
}
