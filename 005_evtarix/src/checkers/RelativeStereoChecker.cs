/*
 * Relative stereo checker made up solely of two constructors, which pass either reflection info or
 * a JNI reference up to the base.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class RelativeStereoChecker : AbstractStructureChecker
	{
		public RelativeStereoChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RelativeStereoChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
