/*
 * Carries a structure string and input and output parameter strings to a Java conversion request.
 * MolConverterSelectionRequest derives from it to add a selection. The accessors forward directly
 * to Java and store nothing in .NET.
 */
using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.molconverter
{
    public class MolConverterRequest : java.lang.Object
    {
        public MolConverterRequest() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Protected internal, so subclasses such as MolConverterSelectionRequest can chain to it
        /// when wrapping an existing reference.
        /// </summary>
        protected internal MolConverterRequest(JNIObjRef objRef) : base(objRef) { }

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

        public java.lang.String getOutputParams()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setOutputParams(java.lang.String outputParams)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), outputParams);
        }
    }
}
