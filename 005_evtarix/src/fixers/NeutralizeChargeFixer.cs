/*
 * Proxy for a Java fixer that inherits every call; it is created from its constructor or wrapped
 * around a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class NeutralizeChargeFixer : AbstractStructureFixer
{
	public NeutralizeChargeFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal NeutralizeChargeFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
