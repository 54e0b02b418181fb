/*
 * Proxy for a Java fixer that inherits all base calls; the public constructor creates it and the
 * protected one wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToPlainDoubleBondFixer : AbstractStructureFixer
{
	public ConvertToPlainDoubleBondFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToPlainDoubleBondFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
