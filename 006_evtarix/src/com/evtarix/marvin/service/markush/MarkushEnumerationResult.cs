/*
 * Reports the outcome of a Markush enumeration from the Java side. It holds a list of molecule
 * strings, the number of results, a combinatorial count kept as a Java Long, and a completion
 * status. Status is a nested Java enum wrapper whose constants resolve through their own getters,
 * and StatusValues lists the same names for that lookup.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.markush
{
    public class MarkushEnumerationResult : java.lang.Object
    {
        public MarkushEnumerationResult() : base(MethodBase.GetCurrentMethod()){}

        protected internal MarkushEnumerationResult(JNIObjRef objRef):base(objRef){}

        public void setMolecules(java.util.List<global::java.lang.String> molecules)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), molecules);
        }

        public java.util.List<global::java.lang.String> getMolecules()
        {
            return CallMethod<java.util.List<global::java.lang.String>>(MethodBase.GetCurrentMethod());
        }

        public void setResultCount(java.lang.Integer resultCount)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), resultCount);
        }

        public java.lang.Integer getResultCount()
        {
            return CallMethod<java.lang.Integer>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The combinatorial count is a Long while the result count is an Integer, so it can hold
        /// values above 2,147,483,647, the int limit.
        /// </summary>
        public void setCombinatorialCount(java.lang.Long combinatorialCount)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), combinatorialCount);
        }

        public java.lang.Long getCombinatorialCount()
        {
            return CallMethod<java.lang.Long>(MethodBase.GetCurrentMethod());
        }

        public void setStatus(Status status)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), status);
        }

        public Status getStatus()
        {
            return CallMethod<Status>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// No start value is given, unlike AromaticityTypeValues, so COMPLETE is 0,
        /// RESULT_LIMIT_REACHED is 1 and TIMEOUT is 2.
        /// </summary>
        public enum StatusValues
        {
            COMPLETE,
            RESULT_LIMIT_REACHED,
            TIMEOUT
        }

        /// <summary>
        /// Because it is nested inside the result class, .NET code names it
        /// MarkushEnumerationResult.Status.
        /// </summary>
        public class Status: java.lang.Enum
        {
            public Status() : base(MethodBase.GetCurrentMethod()){}

            protected internal Status(JNIObjRef objRef) : base(objRef){}

            /// <summary>
            /// Returns every Status constant as an array built by a static Java call.
            /// </summary>
            public static Status[] values()
            {
                return JavaNativeInterface.CallStaticMethod<Status[]>(MethodBase.GetCurrentMethod());
            }

            public static Status COMPLETE => GetEnumValue<Status, StatusValues>(MethodBase.GetCurrentMethod());

            public static Status RESULT_LIMIT_REACHED => GetEnumValue<Status, StatusValues>(MethodBase.GetCurrentMethod());

            public static Status TIMEOUT => GetEnumValue<Status, StatusValues>(MethodBase.GetCurrentMethod());
        }
    }
}
