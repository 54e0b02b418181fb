/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class SubstructureFixer : AbstractStructureFixer
{
	public SubstructureFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal SubstructureFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
