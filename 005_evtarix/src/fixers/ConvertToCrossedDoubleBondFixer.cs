/*
 * Proxy for a Java fixer that inherits all base calls; the public constructor creates it and the
 * other wraps an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToCrossedDoubleBondFixer : AbstractStructureFixer
{
	public ConvertToCrossedDoubleBondFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToCrossedDoubleBondFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
