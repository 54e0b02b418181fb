/*
 * Java fixer proxy with inherited calls; the public constructor creates it and the protected one
 * wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAtomMapFixer : AbstractStructureFixer
{
	public RemoveAtomMapFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAtomMapFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
