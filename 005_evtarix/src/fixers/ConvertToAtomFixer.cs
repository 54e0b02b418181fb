/*
 * Java fixer proxy with inherited calls; the public constructor creates it and the protected one
 * wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToAtomFixer : AbstractStructureFixer
{
	public ConvertToAtomFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToAtomFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
