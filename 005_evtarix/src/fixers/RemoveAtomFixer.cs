/*
 * Java fixer proxy with inherited calls; it is created new or wrapped around an existing Java
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAtomFixer : AbstractStructureFixer
{
	public RemoveAtomFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAtomFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
