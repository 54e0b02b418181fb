using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// The attribute makes this class the proxy for java.util.Enumeration objects.
    /// </summary>
    [CustomJniImplementation(InterfaceName = "java.util.Enumeration")]
    public class JniEnumeration<E> : java.lang.Object, Enumeration<E> {

        #region Constructors
        protected JniEnumeration() : base() { }

        /// <summary>
        /// Wraps a Java enumeration and types it as the Enumeration interface.
        /// </summary>
        protected internal JniEnumeration(JNIObjRef javaObject) : base(typeof(Enumeration<E>), javaObject) { }
        protected internal JniEnumeration(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion


        /// <summary>
        /// Method lookups resolve against the Enumeration interface.
        /// </summary>
        protected override Type GetBaseType() {
            return typeof(Enumeration<E>);
        }


        #region Enumeration<E> implemented methods

        /// <summary>
        /// Returns true if this enumeration has more elements.
        /// </summary>
        /// <returns>true if this enumeration has more elements</returns>
        public virtual bool hasMoreElements() {
            // This call does not advance the enumeration.
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the next element from this enumeration.
        /// </summary>
        /// <returns>the next element from this enumeration</returns>
        public virtual E nextElement() {
            // Each call advances the enumeration by one element.
            return CallMethod<E>(MethodBase.GetCurrentMethod());
        }
        #endregion
    }
}
