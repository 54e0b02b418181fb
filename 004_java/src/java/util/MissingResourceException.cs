using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// Wrapper class for java.util.MissingResourceException.
    /// If getObject or getString cannot find a resource for the given key, a java.util.MissingResourceException is thrown.
    /// </summary>
    [Serializable]
    public class MissingResourceException : java.lang.RuntimeException {

        #region Constructors
        /// <summary>
        /// Construct a MissingResourceException with the specified information.
        /// </summary>
        public MissingResourceException() : base() { }

        /// <summary>
        /// Construct a MissingResourceException with the specified message, class name, and key.
        /// </summary>
        /// <param name="s">the detail message</param>
        /// <param name="className">the name of the resource class</param>
        /// <param name="key">the key for the missing resource</param>
        public MissingResourceException(string s, string className, string key) : base(MethodBase.GetCurrentMethod(), s, className, key) { }


        /// <summary>
        /// Wraps an exception object that was thrown on the Java side.
        /// </summary>
        protected internal MissingResourceException(JNIObjRef javaObject) : base(javaObject) { }
        /// <summary>
        /// Creates the Java exception using the calling constructor's arguments.
        /// </summary>
        protected MissingResourceException(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion
    }
}
