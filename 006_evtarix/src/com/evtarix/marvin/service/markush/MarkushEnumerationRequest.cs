/*
 * Configures a Markush enumeration on a Java object. The request holds the query structure, the
 * format for result structures, optional valence and duplicate filters, a Chemical Terms filter
 * expression, a cap on result count and a timeout. Each setter sends its value as a one-element
 * argument array, and each getter reads the value back from Java, so nothing is held in .NET.
 */
using global::System;
using global::java.JNI;
using global::System.Reflection;

namespace com.evtarix.marvin.service.markush
{
    public class MarkushEnumerationRequest : global::java.lang.Object
    {

        public MarkushEnumerationRequest() : base(global::System.Reflection.MethodBase.GetCurrentMethod()) {}

        protected internal MarkushEnumerationRequest(global::java.JNI.JNIObjRef objRef) : base(objRef) {}

        public void setStructure(java.lang.String structure)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { structure });
        }

        public java.lang.String getStructure()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setResultStructureFormat(java.lang.String resultStructureFormat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { resultStructureFormat });
        }

        public java.lang.String getResultStructureFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// java.lang.Boolean is a reference type, so null can be passed or returned as a third
        /// state beside true and false.
        /// </summary>
        public void setEnableValenceFilter(java.lang.Boolean enableValenceFilter)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { enableValenceFilter });
        }

        public java.lang.Boolean getEnableValenceFilter()
        {
            return CallMethod<java.lang.Boolean>(MethodBase.GetCurrentMethod());
        }

        public void setEnableDuplicateFilter(java.lang.Boolean enableduplicateFilter)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { enableduplicateFilter });
        }

        public java.lang.Boolean getEnableDuplicateFilter()
        {
            return CallMethod<java.lang.Boolean>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Unlike the other setters, this one takes a .NET string, while the getter returns
        /// java.lang.String. Because the method's signature travels with the call, changing the
        /// parameter type changes what the base receives.
        /// </summary>
        public void setChemicalTermsFilterExpression(string chemicalTermsFilterExpression)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { chemicalTermsFilterExpression });
        }

        public java.lang.String getChemicalTermsFilterExpression()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// java.lang.Integer can be null like the Boolean options, so callers should test the
        /// getter's result for null before using it as a number.
        /// </summary>
        public void setMaxResultCount(java.lang.Integer maxResultCount)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { maxResultCount });
        }

        public java.lang.Integer getMaxResultCount()
        {
            return CallMethod<java.lang.Integer>(MethodBase.GetCurrentMethod());
        }

        public void setTimeoutInMilliseconds(java.lang.Integer timeoutInMilliseconds)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { timeoutInMilliseconds });
        }

        public java.lang.Integer getTimeoutInMilliseconds()
        {
            return CallMethod<java.lang.Integer>(MethodBase.GetCurrentMethod());
        }
    }
}
