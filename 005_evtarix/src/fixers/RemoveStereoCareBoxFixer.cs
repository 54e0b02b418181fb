/*
 * Java fixer proxy that inherits every call; one constructor creates an instance and the other
 * wraps a Java reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveStereoCareBoxFixer : AbstractStructureFixer
{
	public RemoveStereoCareBoxFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveStereoCareBoxFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
