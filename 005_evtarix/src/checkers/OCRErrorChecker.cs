/*
 * Empty subclass of AbstractStructureChecker whose two constructors either pass reflection info or
 * wrap an existing JNI object reference.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class OCRErrorChecker : AbstractStructureChecker
	{
		public OCRErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected OCRErrorChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
