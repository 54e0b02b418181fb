/*
 * Java fixer proxy that inherits all calls; it is created from its constructor's MethodBase or
 * wrapped around a Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ConvertToElementalFormFixer : AbstractStructureFixer
{
	public ConvertToElementalFormFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ConvertToElementalFormFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
