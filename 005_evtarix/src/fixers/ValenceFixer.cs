/*
 * Java fixer proxy with inherited calls; it is created new or wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ValenceFixer : AbstractStructureFixer
{
	public ValenceFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ValenceFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
