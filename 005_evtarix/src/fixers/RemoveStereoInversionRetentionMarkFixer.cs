/*
 * Proxy for a Java fixer that inherits all base calls; the public constructor creates a Java
 * instance and the protected one wraps an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveStereoInversionRetentionMarkFixer : AbstractStructureFixer
{
	public RemoveStereoInversionRetentionMarkFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveStereoInversionRetentionMarkFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
