/*
 * Java fixer proxy with inherited calls; it is built new from its own constructor, or wrapped from
 * a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class BondAngleFixer : AbstractStructureFixer
{
	public BondAngleFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal BondAngleFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
