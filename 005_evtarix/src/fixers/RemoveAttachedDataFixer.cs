/*
 * Java fixer proxy that inherits all calls; it is built from its constructor's MethodBase or
 * wrapped around a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAttachedDataFixer : AbstractStructureFixer
{
	public RemoveAttachedDataFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAttachedDataFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
