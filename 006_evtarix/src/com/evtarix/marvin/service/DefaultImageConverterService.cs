using System;
using System.Reflection;
using java.JNI;
using com.evtarix.marvin.service.imageconverter;
using com.evtarix.marvin.service.response;


namespace com.evtarix.marvin.service {
    /// <summary>
    /// DefaultImageConverterService representing the Java class com.evtarix.marvin.service.DefaultImageConverterService
    /// </summary>
    internal class DefaultImageConverterService : java.lang.Object, ImageConverterService {
        /// <summary>
        /// Constructors of the DefaultImageConverterService Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.DefaultImageConverterService.DefaultImageConverterService
        /// </summary>
        public DefaultImageConverterService() : base(MethodBase.GetCurrentMethod()) {

        }

        /// <summary>
        /// Wraps a Java reference that already exists. It is used when the bridge returns this type
        /// from Java.
        /// </summary>
        protected internal DefaultImageConverterService(JNIObjRef objRef) : base(objRef) { }

        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.DefaultImageConverterService.convertToTiff
        /// </summary>
        /// <param name="request">com.evtarix.marvin.service.imageconverter.ImageConverterRequest</param>
        /// <returns>
        /// com.evtarix.marvin.service.response.ChemicalServiceResponse
        /// </returns>
        public ChemicalServiceResponse convertToTiff(ImageConverterRequest request) {
            // Conversion failures come back through the response status and body, not as a thrown
            // exception, whenever the Java side reports them that way.
            return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
        }
    }
}
