/*
 * Proxy for a Java fixer that inherits all base calls; it is built from its constructor's
 * MethodBase or wrapped around a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveReactingCenterBondMarkFixer : AbstractStructureFixer
{
	public RemoveReactingCenterBondMarkFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveReactingCenterBondMarkFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
