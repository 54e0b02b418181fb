/*
 * Java UndeclaredThrowableException counterpart deriving from RuntimeException. The public
 * constructors that create a new Java object hand their own MethodBase and arguments to the base
 * constructor. The JNIObjRef constructor wraps an existing Java object instead.
 */
using System;
using java.JNI.Attributes;
using System.Runtime.Serialization;
using java.JNI;
using System.Reflection;

namespace java.lang.reflect
{
    [Serializable]
    public class UndeclaredThrowableException : RuntimeException
    {
        #region Constructors and destructors
        public UndeclaredThrowableException() : base()
        {
        }

        /// <summary>
        /// GetCurrentMethod yields this constructor, so the parameter types (Throwable), and
        /// (Throwable, string) in the overload below, come from these C# signatures. The argument
        /// order must match them.
        /// </summary>
        public UndeclaredThrowableException(Throwable undeclaredThrowable)
            : base(MethodBase.GetCurrentMethod(), undeclaredThrowable)
        {
        }

        public UndeclaredThrowableException(Throwable undeclaredThrowable, string message)
            : base(MethodBase.GetCurrentMethod(), undeclaredThrowable, message)
        {
        }

        protected internal UndeclaredThrowableException(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected UndeclaredThrowableException(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        #endregion

        #region Serialization

        protected UndeclaredThrowableException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

    }
}
