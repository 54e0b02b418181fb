/*
 * Proxy for a Java fixer that inherits all calls; one constructor builds an instance and the other
 * wraps an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class AddChiralFlagFixer : AbstractStructureFixer
{
	public AddChiralFlagFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal AddChiralFlagFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
