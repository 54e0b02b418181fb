/*
 * Wraps a Java checker object: one constructor passes its own MethodBase with an empty argument
 * array, the other an existing JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class WigglyBondChecker : AbstractStructureChecker
	{

		public WigglyBondChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal WigglyBondChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // WigglyBondChecker

} // evtarix.checkers
