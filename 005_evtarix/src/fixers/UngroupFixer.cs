/*
 * Java fixer proxy with inherited calls; it is created new or wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class UngroupFixer : AbstractStructureFixer
{
	public UngroupFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal UngroupFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
