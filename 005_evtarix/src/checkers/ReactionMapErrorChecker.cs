/*
 * Reaction map error checker. All members are inherited from AbstractStructureChecker, and its
 * constructors only forward to the base constructors.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class ReactionMapErrorChecker : AbstractStructureChecker
	{
		public ReactionMapErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected ReactionMapErrorChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
