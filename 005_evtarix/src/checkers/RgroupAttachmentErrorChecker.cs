/*
 * Subclass of AbstractStructureChecker declaring nothing but its public reflection-info
 * constructor and its internal JNI-reference constructor.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class RgroupAttachmentErrorChecker : AbstractStructureChecker
	{
		public RgroupAttachmentErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RgroupAttachmentErrorChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
