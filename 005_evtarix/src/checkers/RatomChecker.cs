/*
 * Adds a public constructor that takes a string-to-string Map, which is passed to the base along
 * with reflection info; the other two constructors follow the usual pattern.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class RatomChecker : AbstractStructureChecker
	{
		public RatomChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		public RatomChecker(Map<string, string> parameters) : base(System.Reflection.MethodBase.GetCurrentMethod(), parameters)
		{ }

		internal protected RatomChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
