using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.response {
    /// <summary>
    /// ChemicalServiceResponseStatus representing the Java class com.evtarix.marvin.service.response.ChemicalServiceResponseStatus
    /// </summary>
    public partial class ChemicalServiceResponseStatus : java.lang.Enum
    {

        /// <summary>
        /// Constructors of the ChemicalServiceResponseStatus Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.ChemicalServiceResponseStatus
        /// </summary>
        /// <param name="statusCode">int</param>
        /// <param name="description">string</param>
        protected ChemicalServiceResponseStatus(int statusCode, string description) : base(MethodBase.GetCurrentMethod(), statusCode, description)
        {

        }

        /// <summary>
        /// Wraps an existing Java constant. The constructor that takes a code and a description
        /// belongs to the Java enum's own declaration.
        /// </summary>
        protected internal ChemicalServiceResponseStatus(JNIObjRef objRef) : base(objRef)
        {
        }

        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.values
        /// </summary>
        /// <returns>
        /// com.evtarix.marvin.service.response.ChemicalServiceResponseStatus[]
        /// </returns>
        public static ChemicalServiceResponseStatus[] values()
        {
            return JavaNativeInterface.CallStaticMethod<ChemicalServiceResponseStatus[]>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.getHttpStatusCode
        /// </summary>
        /// <returns>
        /// int
        /// </returns>
        public int getHttpStatusCode()
        {
            // Returns the HTTP-style code attached to the constant, as the method name states.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.getDescription
        /// </summary>
        /// <returns>
        /// string
        /// </returns>
        public string getDescription()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.OK
        /// </summary>
        public static ChemicalServiceResponseStatus OK
        {
            get
            {
                // The constant is looked up from the getter's name through
                // ChemicalServiceResponseStatusValues, the enum in ChemicalServiceResponseStatusValues.cs.
                return java.lang.Enum.GetEnumValue<ChemicalServiceResponseStatus, ChemicalServiceResponseStatusValues>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.BAD_REQUEST
        /// </summary>
        public static ChemicalServiceResponseStatus BAD_REQUEST
        {
            get
            {
                return java.lang.Enum.GetEnumValue<ChemicalServiceResponseStatus, ChemicalServiceResponseStatusValues>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.INTERNAL_ERROR
        /// </summary>
        public static ChemicalServiceResponseStatus INTERNAL_ERROR
        {
            get
            {
                return java.lang.Enum.GetEnumValue<ChemicalServiceResponseStatus, ChemicalServiceResponseStatusValues>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Calls the Java property com.evtarix.marvin.service.response.ChemicalServiceResponseStatus.LICENSE_ERROR
        /// </summary>
        public static ChemicalServiceResponseStatus LICENSE_ERROR
        {
            get
            {
                // The name must match a ChemicalServiceResponseStatusValues member exactly, or the
                // lookup fails.
                return java.lang.Enum.GetEnumValue<ChemicalServiceResponseStatus, ChemicalServiceResponseStatusValues>(MethodBase.GetCurrentMethod());
            }
        }
    }
}
