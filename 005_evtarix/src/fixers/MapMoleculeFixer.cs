/*
 * Java fixer proxy with inherited calls; one constructor creates an instance and one wraps a
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class MapMoleculeFixer : AbstractStructureFixer
{
	public MapMoleculeFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal MapMoleculeFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
