using System;
using System.Collections.Generic;
using System.Reflection;
using java.JNI;
using com.evtarix.marvin.service.structurechecker.dto;

namespace com.evtarix.marvin.service.structurechecker.request {
    /// <summary>
	/// StructureCheckerFixerRequest representing the Java class com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest
	/// </summary>
	public class StructureCheckerFixerRequest : java.lang.Object {

    	/// <summary>
    	/// Constructors of the StructureCheckerFixerRequest Java class
    	/// </summary>

		/// <summary>
		/// Calls the Java constructor: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.StructureCheckerFixerRequest
		/// </summary>
		public StructureCheckerFixerRequest():base(MethodBase.GetCurrentMethod()) {

		}

		/// <summary>
		/// Wraps an existing Java request. The public constructor creates an empty one in the JVM.
		/// </summary>
		protected internal StructureCheckerFixerRequest(JNIObjRef objRef):base(objRef) {
		}

        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.getSettings
        /// </summary>
        /// <returns>
        /// java.util.List`1<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting>
        /// </returns>
        public java.util.List<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting> getSettings() {
            // Returns a proxy to the Java list. Whether edits to it reach the request depends on
            // the Java getter.
            return CallMethod<java.util.List<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting>>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.setSettings
        /// </summary>
        /// <param name="settings">java.util.List`1<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting></param>
        /// <returns>
        /// void
        /// </returns>
        public void setSettings(java.util.List<com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting> settings) {
            // The list has to be a Java list proxy, so build it on the Java side before passing it
            // in.
            CallVoidMethod(MethodBase.GetCurrentMethod(), settings);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.getFilter
        /// </summary>
        /// <returns>
        /// com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter
        /// </returns>
        public StructureCheckerFixerFilter getFilter() {
            return CallMethod<StructureCheckerFixerFilter>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.setFilter
        /// </summary>
        /// <param name="filter">com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter</param>
        /// <returns>
        /// void
        /// </returns>
        public void setFilter(com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter filter) {
            // Sets the filter used to select which checker results come back.
            CallVoidMethod(MethodBase.GetCurrentMethod(), filter);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.getInputFormat
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String getInputFormat() {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.setInputFormat
        /// </summary>
        /// <param name="format">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public void setInputFormat(java.lang.String format) {
            // The format string goes to Java unchecked, so an unknown format only fails inside the
            // service.
            CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.getExportFormat
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String getExportFormat() {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.setExportFormat
        /// </summary>
        /// <param name="format">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public void setExportFormat(java.lang.String format) {
            // The export format is separate from the input format and is also checked only in
            // Java.
            CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.getStructure
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String getStructure() {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest.setStructure
        /// </summary>
        /// <param name="structure">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public void setStructure(java.lang.String structure) {
            // The structure text must be in the input format set on this request.
            CallVoidMethod(MethodBase.GetCurrentMethod(), structure);
        }
	}
}
