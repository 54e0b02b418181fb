/*
 * Wraps a Java checker object: the public constructor hands the base its own MethodBase with no
 * arguments, the other an existing JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class UnbalancedReactionChecker : AbstractStructureChecker
	{

		public UnbalancedReactionChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal UnbalancedReactionChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // UnbalancedReactionChecker

} // evtarix.checkers
