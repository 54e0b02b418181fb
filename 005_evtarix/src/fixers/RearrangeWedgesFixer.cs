/*
 * Proxy for a Java fixer that inherits all calls; one constructor creates an instance and one
 * wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RearrangeWedgesFixer : AbstractStructureFixer
{
	public RearrangeWedgesFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RearrangeWedgesFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
