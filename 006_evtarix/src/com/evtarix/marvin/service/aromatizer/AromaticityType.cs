/*
 * Wraps a Java enum of aromaticity kinds so .NET code can pass its constants across the JNI
 * bridge. Each constant property hands its own getter's reflection data to GetEnumValue. The
 * nested .NET enum lists the same names for that lookup, and values() fetches the whole set from
 * Java.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.aromatizer
{
    public class AromaticityType : java.lang.Enum
    {
        /// <summary>
        /// The type id reaches Java as a one-element argument array, next to this constructor's own
        /// reflection data.
        /// </summary>
        public AromaticityType(int typeId) : base(MethodBase.GetCurrentMethod(), new object[] { typeId }) { }

        protected internal AromaticityType(JNIObjRef objRef) : base(objRef) { }

        public static AromaticityType[] values()
        {
            return JavaNativeInterface.CallStaticMethod<AromaticityType[]>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Numbering starts at 1, so BASIC is 1, GENERAL is 2 and LOOSE is 3.
        /// </summary>
        public enum AromaticityTypeValues
        {
            BASIC = 1,
            GENERAL,
            LOOSE
        }
        public static AromaticityType BASIC => GetEnumValue<AromaticityType, AromaticityTypeValues>(MethodBase.GetCurrentMethod());

        public static AromaticityType GENERAL => GetEnumValue<AromaticityType, AromaticityTypeValues>(MethodBase.GetCurrentMethod());

        public static AromaticityType LOOSE => GetEnumValue<AromaticityType, AromaticityTypeValues>(MethodBase.GetCurrentMethod());
    }
}
