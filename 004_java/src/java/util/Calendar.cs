using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// The Calendar is an abstract class that provides methods for converting between a specific instant in time and a set of calendar fields such as YEAR, MONTH, DAY_OF_MONTH, HOUR, and so on.
    /// </summary>
    public class Calendar : java.lang.Object {

        #region Constants

        /// <summary>Field number for get and set indicating the year.</summary>
        public const int YEAR = 1;

        /// <summary>Field number for get and set indicating the month. </summary>
        public const int MONTH = 2;

        /// <summary>Field number for get and set indicating the day of the month.</summary>
        public const int DAY_OF_MONTH = 5;

        /// <summary>Field number for get and set indicating the hour of the day.</summary>
        public const int HOUR_OF_DAY = 11;

        /// <summary>Field number for get and set indicating the minute within the hour.</summary>
        public const int MINUTE = 12;

        /// <summary>Field number for get and set indicating the second within the minute.</summary>
        public const int SECOND = 13;
        #endregion


        #region Constructors
        /// <summary>
        /// Subclasses create or attach the Java object themselves.
        /// </summary>
        protected internal Calendar() : base() { }

        /// <summary>
        /// Wraps an existing Java Calendar.
        /// </summary>
        protected internal Calendar(JNIObjRef javaObject) : base(javaObject) { }
        protected internal Calendar(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion


        #region Methods

        /// <summary>
        /// Returns the value of the specified calendar field.
        /// </summary>
        /// <param name="field">the calendar field to look for</param>
        /// <returns>the value for the given calendar field</returns>
        public virtual int get(int field) {
            // Makes an explicit "(I)I" JNI call; MONTH comes back zero-based, so January is 0.
            return JNI.CallMethod<System.Int32>(JavaClass, JavaObject, "get", "(I)I", field);
        }


        public virtual Date getTime() {
            string methodName = "getTime";
            string signature = "()Ljava/util/Date;";

            // The method ID is looked up again on every call.
            JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, signature);
            JNIObjRef result = JNIEnv.CallObjectMethod(JavaObject, methodId);

            // Wraps the returned reference in a Date.
            return new Date(result);
        }

        public virtual void setTime(Date date) {
            // Throws a NullReferenceException when date is null.
            JNI.CallVoidMethod(JavaClass, JavaObject, "setTime", "(Ljava/util/Date;)V", date.JavaObject);
        }
        #endregion
    }
}
