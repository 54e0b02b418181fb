/*
 * Pairs an atom id with its IUPAC number on a Java object, keeping both as strings. The global::
 * prefixes resolve System and java from the root namespace.
 */
using global::System;
using global::java.JNI;
using global::System.Reflection;

namespace com.evtarix.marvin.service.iupac
{
    public class AtomIdNumberPair : java.lang.Object
    {

        /// <summary>
        /// There is no parameterless constructor, so every new pair is built with both values. They
        /// reach Java as a two-element argument array in the order atomId, iupacNumber.
        /// </summary>
        public AtomIdNumberPair(java.lang.String atomId, java.lang.String iupacNumber) : base(MethodBase.GetCurrentMethod(), new object[] { atomId, iupacNumber }) { }

        protected internal AtomIdNumberPair(JNIObjRef objRef) : base(objRef) { }

        public void setAtomId(java.lang.String atomId)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { atomId });
        }

        public java.lang.String getAtomId()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setIupacNumber(java.lang.String number)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { number });
        }

        public java.lang.String getIupacNumber()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
    }
}
