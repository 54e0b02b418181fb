/*
 * Another constructor-only AbstractStructureChecker subclass: GetCurrentMethod() goes to the base
 * on the public path, and a JNIObjRef goes through the protected internal one.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class RgroupBridgeRatomChecker : AbstractStructureChecker
	{
		public RgroupBridgeRatomChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RgroupBridgeRatomChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
