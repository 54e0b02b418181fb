/*
 * Java fixer proxy with inherited calls; it is created new or wrapped around an existing Java
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class MapReactionFixer : AbstractStructureFixer
{
	public MapReactionFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal MapReactionFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
