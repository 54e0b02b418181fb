/*
 * Fixer proxy whose fix override dispatches by reflecting on the current method rather than
 * through the base class's explicit JNI signature.
 */
using evtarix.checkers.result;
using java.JNI;
using java.lang;
using System.Reflection;

namespace evtarix.fixers;

public class CleanFixer : AbstractStructureFixer
{
	public CleanFixer()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal CleanFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	/// <summary>
	/// The checker result is forwarded as the single argument.
	/// </summary>
	public override bool fix(StructureCheckerResult result)
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), result);
	}
}
