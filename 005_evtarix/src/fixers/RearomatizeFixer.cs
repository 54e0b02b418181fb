/*
 * Java fixer proxy with inherited calls; it is created new or wrapped around an existing Java
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RearomatizeFixer : AbstractStructureFixer
{
	public RearomatizeFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RearomatizeFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
