/*
 * Proxy for a Java fixer with all calls inherited; it is created by reflection or wrapped around
 * an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveExplicitHydrogenFixer : AbstractStructureFixer
{
	public RemoveExplicitHydrogenFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveExplicitHydrogenFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
