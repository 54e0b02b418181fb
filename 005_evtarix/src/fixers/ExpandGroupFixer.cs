/*
 * Java fixer proxy with inherited calls; it is created new or wrapped around an existing Java
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ExpandGroupFixer : AbstractStructureFixer
{
	public ExpandGroupFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ExpandGroupFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
