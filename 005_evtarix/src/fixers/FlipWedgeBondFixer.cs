/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class FlipWedgeBondFixer : AbstractStructureFixer
{
	public FlipWedgeBondFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal FlipWedgeBondFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
