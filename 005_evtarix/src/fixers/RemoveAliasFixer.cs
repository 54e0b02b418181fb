/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveAliasFixer : AbstractStructureFixer
{
	public RemoveAliasFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveAliasFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
