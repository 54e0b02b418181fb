/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveBondFixer : AbstractStructureFixer
{
	public RemoveBondFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveBondFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
