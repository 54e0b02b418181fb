/*
 * Proxy for a Java fixer, with all calls inherited; one constructor creates an instance and one
 * wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertAliasToGroupFixer : AbstractStructureFixer
{
	public ConvertAliasToGroupFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertAliasToGroupFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
