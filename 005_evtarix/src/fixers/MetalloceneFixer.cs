/*
 * Java fixer proxy with inherited calls; the public constructor creates it and the protected one
 * wraps a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class MetalloceneFixer : AbstractStructureFixer
{
	public MetalloceneFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal MetalloceneFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
