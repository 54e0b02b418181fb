/*
 * Wraps a Java insets object and declares it cloneable and serializable through
 * java.lang.Cloneable and java.io.Serializable.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class Insets : java.lang.Object, java.lang.Cloneable, java.io.Serializable
    {
        #region Constructors and Destructor

        /// <summary>
        /// Passes its reflected parameterless constructor to the base class.
        /// </summary>
        protected internal Insets() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Insets(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Insets(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        #endregion

        public Insets(Int32 top, Int32 left, Int32 bottom, Int32 right)
        { }
    }
}
