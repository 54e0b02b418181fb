/*
 * Extends the conversion request with a selection given two ways: an array of string UIds and an
 * array of integer positions. Each is set and read on the Java object.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.molconverter
{
    public class MolConverterSelectionRequest : MolConverterRequest
    {
        public MolConverterSelectionRequest() {}

        protected internal MolConverterSelectionRequest(JNIObjRef objRef) : base(objRef) {}

        public java.lang.String[] getSelectedUIds()
        {
            return CallMethod<java.lang.String[]>(MethodBase.GetCurrentMethod());
        }

        public void setSelectedUIds(java.lang.String[] uids)
        {
            // Wrapped so the String[] stays a single argument instead of converting to object[]
            // and being spread into elements.
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { uids });
        }

        public int[] getSelectedPositions()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        public void setSelectedPositions(int[] positions)
        {
            // An int[] cannot convert to object[], so this wrapper only makes the single-argument
            // form explicit.
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { positions });
        }
    }
}
