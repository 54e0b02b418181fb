/*
 * Exception wrapper derived from java.lang.Exception. Unlike the other wrappers, the message
 * constructor hands the text straight to the base constructor instead of passing a MethodBase.
 */
using System;
using java.lang;
using java.JNI;
namespace java.org.postgresql.util
{
    #region org.postgres.util.PSQLException
    [Serializable]
    public class PSQLException :
        java.lang.Exception
    {
        public PSQLException()
        {

        }

        public PSQLException(string message)
            : base(message)
        {
        }

        /* needed by the JNIObjWrapper factory! */
        protected internal PSQLException(JNIObjRef javaObject) : base(javaObject) { }

    }
    #endregion
}
