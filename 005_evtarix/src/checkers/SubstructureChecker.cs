/*
 * Wraps a Java checker object: one constructor gives the base its own MethodBase and no arguments,
 * the other an existing JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class SubstructureChecker : AbstractStructureChecker
	{

		public SubstructureChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal SubstructureChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // SubstructureChecker

} // evtarix.checkers
