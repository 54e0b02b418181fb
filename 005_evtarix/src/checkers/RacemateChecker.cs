/*
 * Racemate checker whose whole body is the usual reflection-info and JNI-reference constructors
 * over AbstractStructureChecker.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;

namespace evtarix.checkers
{
	public class RacemateChecker : AbstractStructureChecker
	{
		public RacemateChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected RacemateChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
