/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class WedgeCleanFixer : AbstractStructureFixer
{
	public WedgeCleanFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal WedgeCleanFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
