/*
 * Java fixer proxy that inherits all calls; one constructor creates an instance and the other
 * wraps a Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAtomValueFixer : AbstractStructureFixer
{
	public RemoveAtomValueFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAtomValueFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
