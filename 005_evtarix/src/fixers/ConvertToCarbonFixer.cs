/*
 * Java fixer proxy with inherited calls; it is either built from its constructor's MethodBase or
 * wrapped around a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToCarbonFixer : AbstractStructureFixer
{
	public ConvertToCarbonFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToCarbonFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
