/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveRadicalFixer : AbstractStructureFixer
{
	public RemoveRadicalFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveRadicalFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
