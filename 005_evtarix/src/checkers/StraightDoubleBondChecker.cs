/*
 * Straight double bond checker deriving from BondChecker; only the reflection-info and
 * JNI-reference constructors are declared.
 */
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class StraightDoubleBondChecker : BondChecker
	{

		public StraightDoubleBondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected StraightDoubleBondChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

    }
    
}
