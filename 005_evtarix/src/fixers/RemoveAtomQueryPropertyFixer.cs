/*
 * Proxy for a Java fixer that inherits all base calls; the public constructor creates it and the
 * other wraps an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAtomQueryPropertyFixer : AbstractStructureFixer
{
	public RemoveAtomQueryPropertyFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAtomQueryPropertyFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
