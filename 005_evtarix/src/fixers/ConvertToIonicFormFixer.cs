/*
 * Java fixer proxy that inherits all calls; it is created from its constructor's MethodBase or
 * wrapped around a Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToIonicFormFixer : AbstractStructureFixer
{
	public ConvertToIonicFormFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToIonicFormFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
