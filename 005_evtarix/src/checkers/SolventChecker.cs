/*
 * Solvent checker that adds no members to AbstractStructureChecker apart from the standard
 * reflection and JNI-reference constructors.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class SolventChecker : AbstractStructureChecker
	{
		public SolventChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected SolventChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
