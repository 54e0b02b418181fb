/*
 * Java fixer proxy that inherits every call; one constructor creates an instance and the other
 * wraps a Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RgroupAttachmentFixer : AbstractStructureFixer
{
	public RgroupAttachmentFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RgroupAttachmentFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
