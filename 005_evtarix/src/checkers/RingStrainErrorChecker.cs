/*
 * Ring strain checker whose only C# additions are three option key names and a constructor that
 * accepts a string map.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class RingStrainErrorChecker : AbstractStructureChecker
	{
		/// <summary>
		/// Key names for trans double bond, cumulated double bond and triple bond detection. As
		/// static fields rather than const, their values are read at run time and are not copied
		/// into callers.
		/// </summary>
		public static string PROPERTY_KEY_DETECT_TRANS_DOUBLE_BONDS = "detectTransDoubleBonds"; 
        public static string PROPERTY_KEY_DETECT_CUMULATED_DOUBLE_BONDS = "detectCumulatedDoubleBonds"; 
        public static string PROPERTY_KEY_DETECT_TRIPLE_BONDS = "detectTripleBonds";

        public RingStrainErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		public RingStrainErrorChecker(Map<string, string> parameters) : base(System.Reflection.MethodBase.GetCurrentMethod(), parameters)
		{
		}

		internal protected RingStrainErrorChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }
	}
}
