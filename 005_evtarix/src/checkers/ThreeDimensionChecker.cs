/*
 * Wraps a Java checker object: the public constructor passes its own MethodBase and an empty
 * argument array, the other a JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{

	public class ThreeDimensionChecker : AbstractStructureChecker
	{

		public ThreeDimensionChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}

		protected internal ThreeDimensionChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // ThreeDimensionChecker

} // evtarix.checkers
