/*
 * Declares only construction over AbstractStructureChecker: GetCurrentMethod() on the public path,
 * or a JNIObjRef for an existing Java object.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class RareElementChecker : AbstractStructureChecker
	{
		public RareElementChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RareElementChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
