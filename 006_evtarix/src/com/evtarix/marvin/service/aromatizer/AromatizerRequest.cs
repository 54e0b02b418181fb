/*
 * Holds the inputs of an aromatization call as a proxy for a Java object, with no fields of its
 * own. Each getter and setter forwards to the Java method it mirrors, so values live only on the
 * Java side. The aromaticity type and method take the enum wrappers from this namespace, and the
 * structures travel as a Java list of strings beside their input and output format names.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.aromatizer
{
    public class AromatizerRequest : java.lang.Object
    {
        /// <summary>
        /// Creates a new Java-side instance; the protected constructor instead wraps an object
        /// reference that already exists.
        /// </summary>
        public AromatizerRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal AromatizerRequest(JNIObjRef objRef) : base(objRef) { }

        public AromaticityType getAromaticityType()
        {
            return CallMethod<AromaticityType>(MethodBase.GetCurrentMethod());
        }

        public void setAromaticityType(AromaticityType type)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), type);
        }

        public AromatizerMethod getMethod()
        {
            return CallMethod<AromatizerMethod>(MethodBase.GetCurrentMethod());
        }

        public void setMethod(AromatizerMethod method)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), method);
        }

        /// <summary>
        /// The entries are java.lang.String, not System.String, and the list is a java.util.List
        /// rather than a .NET collection.
        /// </summary>
        public java.util.List<java.lang.String> getStructures()
        {
            return CallMethod<java.util.List<java.lang.String>>(MethodBase.GetCurrentMethod());
        }

        public void setStructures(java.util.List<java.lang.String> structures)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), structures);
        }

        public java.lang.String getInputFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setInputFormat(java.lang.String format)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        }

        public java.lang.String getOutputFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setOutputFormat(java.lang.String format)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), format);
        }
    }
}
