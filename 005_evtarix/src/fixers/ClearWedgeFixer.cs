/*
 * Java fixer proxy that inherits every call; the public constructor creates it and the other wraps
 * a reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class ClearWedgeFixer : AbstractStructureFixer
{
	public ClearWedgeFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal ClearWedgeFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
