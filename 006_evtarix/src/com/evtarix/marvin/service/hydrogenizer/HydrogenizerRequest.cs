using System;
using System.Collections.Generic;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.hydrogenizer {
    /// <summary>
    /// HydrogenizerRequest representing the Java class com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest
    /// </summary>
    public class HydrogenizerRequest : java.lang.Object
    {

        /// <summary>
        /// Constructors of the HydrogenizerRequest Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.HydrogenizerRequest
        /// </summary>
        public HydrogenizerRequest() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java request object.
        /// </summary>
        protected internal HydrogenizerRequest(JNIObjRef objRef) : base(objRef)
        {
        }


        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getInputFormat
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String getInputFormat() => (java.lang.String)CallMethod<string>(MethodBase.GetCurrentMethod());
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setInputFormat
        /// </summary>
        /// <param name="format">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public void setInputFormat(string format) => CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getOutputFormat
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String getOutputFormat() => (java.lang.String)CallMethod<string>(MethodBase.GetCurrentMethod());
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setOutputFormat
        /// </summary>
        /// <param name="format">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public void setOutputFormat(string format) => CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getAtoms
        /// </summary>
        /// <returns>
        /// int[]
        /// </returns>
        public int[] getAtoms() => CallMethod<int[]>(MethodBase.GetCurrentMethod());
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setAtoms
        /// </summary>
        /// <param name="atoms">int[]</param>
        /// <returns>
        /// void
        /// </returns>
        public void setAtoms(int[] atoms) => CallVoidMethod(MethodBase.GetCurrentMethod(), atoms);
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getUids
        /// </summary>
        /// <returns>
        /// java.lang.String[]
        /// </returns>
        public java.lang.String[] getUids() => CallMethod<java.lang.String[]>(MethodBase.GetCurrentMethod());
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setUids
        /// </summary>
        /// <param name="uids">java.lang.String[]</param>
        /// <returns>
        /// void
        /// </returns>
        public void setUids(java.lang.String[] uids) => CallVoidMethod(MethodBase.GetCurrentMethod(), new java.lang.String[][] { uids });
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getMethod
        /// </summary>
        /// <returns>
        /// com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod
        /// </returns>
        public HydrogenizerMethod getMethod() => CallMethod< HydrogenizerMethod > (MethodBase.GetCurrentMethod());
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setMethod
		/// </summary>
		/// <param name="method">com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod</param>
		/// <returns>
		/// void
		/// </returns>
		public void setMethod(HydrogenizerMethod method)  => CallVoidMethod (MethodBase.GetCurrentMethod(), method);
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.getStructures
        /// </summary>
        /// <returns>
        /// java.util.List`1<java.lang.String>
        /// </returns>
        public java.util.List<java.lang.String> getStructures() => CallMethod<java.util.List<java.lang.String>>(MethodBase.GetCurrentMethod());

        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest.setStructures
        /// </summary>
        /// <param name="structures">java.util.List`1<java.lang.String></param>
        /// <returns>
        /// void
        /// </returns>
        public void setStructures(java.util.List<java.lang.String> structures) => CallVoidMethod(MethodBase.GetCurrentMethod(), structures);
    }
}
