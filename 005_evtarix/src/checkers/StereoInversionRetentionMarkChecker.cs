/*
 * AtomChecker subclass that overrides none of the members OverlappingAtomsChecker replaces; it
 * declares only its two forwarding constructors.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class StereoInversionRetentionMarkChecker : AtomChecker
	{

		public StereoInversionRetentionMarkChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected StereoInversionRetentionMarkChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

	}

}
