using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.hydrogenizer {
    /// <summary>
    /// HydrogenizerMethod representing the Java class com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod
    /// </summary>
    public partial class HydrogenizerMethod : java.lang.Enum
    {

        /// <summary>
        /// Constructors of the HydrogenizerMethod Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod.HydrogenizerMethod
        /// </summary>
        public HydrogenizerMethod() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java constant. Get constants from the static properties, not from new
        /// instances.
        /// </summary>
        protected internal HydrogenizerMethod(JNIObjRef objRef) : base(objRef)
        {
        }

        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod.values
        /// </summary>
        /// <returns>
        /// com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod[]
        /// </returns>
        public static HydrogenizerMethod[] values()
        {
            return JavaNativeInterface.CallStaticMethod<HydrogenizerMethod[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod.DEHYDROGENIZE
        /// </summary>
        public static HydrogenizerMethod DEHYDROGENIZE
        {
            get
            {
                // The constant is resolved by this property's name through
                // HydrogenizerMethodValues, the enum in HydrogenizerMethodValues.cs.
                return java.lang.Enum.GetEnumValue<HydrogenizerMethod,HydrogenizerMethodValues>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod.HYDROGENIZE
        /// </summary>
        public static HydrogenizerMethod HYDROGENIZE
        {
            get
            {
                return java.lang.Enum.GetEnumValue<HydrogenizerMethod,HydrogenizerMethodValues>(MethodBase.GetCurrentMethod());
            }
        }
    }
}
