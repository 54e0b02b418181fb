using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.cipstereo
{
    /// <summary>
    /// Request for CIP stereo labels. The structure and the input params are separate Java strings.
    /// </summary>
    public class CipStereoRequest : java.lang.Object
    {
        public CipStereoRequest() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java reference.
        /// </summary>
        protected internal CipStereoRequest(JNIObjRef intPtr) : base(intPtr) { }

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

        /// <summary>
        /// Despite the parameter name, this value is stored as the input params, not as the
        /// structure.
        /// </summary>
        public void setInputParams(java.lang.String structure)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), structure);
        }
    }
}
