/*
 * Java fixer proxy that inherits every call; one constructor creates an instance and the other
 * wraps an existing Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToSingleBondFixer : AbstractStructureFixer
{
	public ConvertToSingleBondFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToSingleBondFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
