/*
 * Holds the structure and its input format name for an IUPAC numbering request. Each accessor
 * forwards to the Java object and stores nothing in .NET.
 */
using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.iupac
{
    /// <summary>
    /// Setters come before getters here; the method names and parameter types are what reach the
    /// base call.
    /// </summary>
    public class IupacNumberingRequest : java.lang.Object
    {
        public IupacNumberingRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal IupacNumberingRequest(JNIObjRef objRef) : base(objRef) { }

        public void setStructure(java.lang.String structure)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), structure);
        }

        public java.lang.String getStructure()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setInputFormat(java.lang.String inputformat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), inputformat);
        }

        public java.lang.String getInputFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
    }
}
