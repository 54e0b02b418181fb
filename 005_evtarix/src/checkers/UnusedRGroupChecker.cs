/*
 * Wraps a Java checker object: one constructor passes its own MethodBase and no arguments to the
 * base, the other a JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class UnusedRGroupChecker : AbstractStructureChecker
	{

		public UnusedRGroupChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal UnusedRGroupChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // UnusedRGroupChecker

} // evtarix.checkers
