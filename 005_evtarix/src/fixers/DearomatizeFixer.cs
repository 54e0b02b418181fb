/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class DearomatizeFixer : AbstractStructureFixer
{
	public DearomatizeFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal DearomatizeFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
