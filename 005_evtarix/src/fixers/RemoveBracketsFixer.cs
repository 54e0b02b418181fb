/*
 * Java fixer proxy with inherited calls; it is created new or wrapped around an existing Java
 * reference.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.fixers;

public class RemoveBracketsFixer : AbstractStructureFixer
{
	public RemoveBracketsFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal RemoveBracketsFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}
}
