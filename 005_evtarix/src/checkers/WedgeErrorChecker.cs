/*
 * Wraps a Java checker object: the public constructor gives the base its own MethodBase and no
 * arguments, the other a JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class WedgeErrorChecker : AbstractStructureChecker
	{

		public WedgeErrorChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal WedgeErrorChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // WedgeErrorChecker

} // evtarix.checkers
