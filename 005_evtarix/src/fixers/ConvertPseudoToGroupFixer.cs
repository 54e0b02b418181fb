/*
 * Proxy for a Java fixer, with all calls inherited; it is created by reflection or wrapped around
 * a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertPseudoToGroupFixer : AbstractStructureFixer
{
	public ConvertPseudoToGroupFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertPseudoToGroupFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
