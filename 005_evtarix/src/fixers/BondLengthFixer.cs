/*
 * Java fixer proxy with inherited calls; it is built from its constructor's MethodBase or wrapped
 * from a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class BondLengthFixer : AbstractStructureFixer
{
	public BondLengthFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal BondLengthFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
