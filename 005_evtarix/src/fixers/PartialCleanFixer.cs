/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class PartialCleanFixer : AbstractStructureFixer
{
	public PartialCleanFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal PartialCleanFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
