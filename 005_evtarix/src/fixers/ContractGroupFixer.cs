/*
 * Java fixer proxy that inherits every call; it is created new or wrapped around an existing
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ContractGroupFixer : AbstractStructureFixer
{
	public ContractGroupFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ContractGroupFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
