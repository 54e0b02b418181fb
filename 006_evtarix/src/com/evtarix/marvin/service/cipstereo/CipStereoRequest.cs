/*
 * Carries one structure string and an input parameter string to a Java CIP stereo request object.
 * Both accessor pairs forward straight to the Java methods of the same names, so nothing is kept
 * in .NET.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.cipstereo
{
    public class CipStereoRequest : java.lang.Object
    {
        public CipStereoRequest() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new object.
        /// </summary>
        protected internal CipStereoRequest(JNIObjRef objRef) : base(objRef) { }

        public java.lang.String getStructure()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setStructure(java.lang.String structure)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), structure);
        }

        public java.lang.String getInputParams()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setInputParams(java.lang.String inputParams)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), inputParams);
        }
    }
}
