/*
 * Wraps a Java checker object: the public constructor hands the base its own MethodBase and no
 * arguments, the other an existing JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class WigglyDoubleBondChecker : AbstractStructureChecker
	{

		public WigglyDoubleBondChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal WigglyDoubleBondChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // WigglyDoubleBondChecker

} // evtarix.checkers
