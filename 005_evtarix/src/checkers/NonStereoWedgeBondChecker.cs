/*
 * Inherits every member from AbstractStructureChecker and supplies only the public
 * reflection-based constructor and the JNI-reference constructor.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class NonStereoWedgeBondChecker : AbstractStructureChecker
	{
		public NonStereoWedgeBondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected NonStereoWedgeBondChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
