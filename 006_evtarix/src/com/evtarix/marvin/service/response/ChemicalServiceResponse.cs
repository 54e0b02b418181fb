using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.response {
    /// <summary>
    /// ChemicalServiceResponse representing the Java class com.evtarix.marvin.service.response.ChemicalServiceResponse
    /// </summary>
    public class ChemicalServiceResponse : java.lang.Object
    {

        /// <summary>
        /// Constructors of the ChemicalServiceResponse Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.response.ChemicalServiceResponse.ChemicalServiceResponse
        /// </summary>
        /// <param name="chemicalServiceResponseStatus">com.evtarix.marvin.service.response.ChemicalServiceResponseStatus</param>
        /// <param name="body">string</param>
        protected internal ChemicalServiceResponse(ChemicalServiceResponseStatus chemicalServiceResponseStatus, string body) : base(MethodBase.GetCurrentMethod(), chemicalServiceResponseStatus, body)
        {

        }

        /// <summary>
        /// This wrapping constructor is used for every response the service methods return.
        /// </summary>
        protected internal ChemicalServiceResponse(JNIObjRef objRef) : base(objRef)
        {
        }


        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.response.ChemicalServiceResponse.getStatus
        /// </summary>
        /// <returns>
        /// com.evtarix.marvin.service.response.ChemicalServiceResponseStatus
        /// </returns>
        public ChemicalServiceResponseStatus getStatus()
        {
            // Check this before reading the body. Error responses carry their details in the body.
            return CallMethod<ChemicalServiceResponseStatus>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.response.ChemicalServiceResponse.getBody
        /// </summary>
        /// <returns>
        /// string
        /// </returns>
        public string getBody()
        {
            // The body is a .NET string, converted by the bridge from the Java string.
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
