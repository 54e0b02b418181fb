/*
 * Exposes the Java enum that chooses between aromatizing and dearomatizing. values() returns every
 * constant through a static Java call, and each property resolves one constant from its own
 * getter's method info.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.aromatizer
{
    public class AromatizerMethod : java.lang.Enum
    {
        public AromatizerMethod() : base(MethodBase.GetCurrentMethod()) { }

        protected internal AromatizerMethod(JNIObjRef objRef) : base(objRef) { }

        public static AromatizerMethod[] values()
        {
            return JavaNativeInterface.CallStaticMethod<AromatizerMethod[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The getter passes its own method info, so renaming AROMATIZE or DEAROMATIZE changes what
        /// the lookup receives.
        /// </summary>
        public static AromatizerMethod AROMATIZE => GetEnumValue<AromatizerMethod, AromatizerMethodValues>(MethodBase.GetCurrentMethod());
        public static AromatizerMethod DEAROMATIZE => GetEnumValue<AromatizerMethod, AromatizerMethodValues>(MethodBase.GetCurrentMethod());
    }
}
