/*
 * Java fixer proxy that inherits every call; it is created from its constructor or wrapped around
 * an existing reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveZCoordinateFixer : AbstractStructureFixer
{
	public RemoveZCoordinateFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveZCoordinateFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
