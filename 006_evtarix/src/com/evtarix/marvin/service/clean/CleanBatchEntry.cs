/*
 * Describes one batch entry: a structure string plus fixed entries, given either as an int array
 * through getFixed or as a string array through getFixedUids. Each accessor forwards to the Java
 * object.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.clean
{
    public class CleanBatchEntry : java.lang.Object
    {
        public CleanBatchEntry() : base(MethodBase.GetCurrentMethod()) { }

        protected internal CleanBatchEntry(JNIObjRef objRef) : base(objRef) { }

        public java.lang.String getStructure()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setStructure(java.lang.String molecule)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), molecule);
        }

        public int[] getFixed()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// An int[] cannot convert to object[], so it goes through as a single argument without a
        /// wrapper.
        /// </summary>
        public void setFixed(int[] @fixed)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), @fixed);
        }

        public java.lang.String[] getFixedUids()
        {
            return CallMethod<java.lang.String[]>(MethodBase.GetCurrentMethod());
        }

        public void setFixedUids(java.lang.String[] fixedUids)
        {
            // The array is wrapped in an object[] so it travels as one argument. A bare String[]
            // converts to object[] and could be spread into separate arguments.
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[] { fixedUids });
        }
    }
}
