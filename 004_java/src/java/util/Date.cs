using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// Wrapper for the java.util.Date class.
    /// The class Date represents a specific instant in time, with millisecond precision.
    /// </summary>
    public class Date : java.lang.Object {

        #region Constructors
        /// <summary>
        /// Allocates a Date object and initializes it to represent the time at which it was allocated.
        /// </summary>
        public Date() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Allocates a Date object and initializes it to represent the specified number of milliseconds since the standard base time known as "the epoch".
        /// </summary>
        /// <param name="date">the milliseconds since January 1, 1970 UTC</param>
        public Date(Int64 date) : base(MethodBase.GetCurrentMethod(), date) { }

        /// <summary>
        /// Wraps an existing Java Date reference, such as the one Calendar.getTime returns.
        /// </summary>
        protected internal Date(JNIObjRef javaObject) : base(javaObject) { }
        protected internal Date(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion
    }
}
