/*
 * Proxy for a Java fixer that inherits all base calls; the public constructor creates a Java
 * instance and the protected one wraps an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveUnreferencedRgroupDefinitionsFixer : AbstractStructureFixer
{
	public RemoveUnreferencedRgroupDefinitionsFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveUnreferencedRgroupDefinitionsFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
