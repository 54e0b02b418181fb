/*
 * Mirrors the Java JDBC exception on the .NET side. Each constructor with arguments forwards its
 * own MethodBase and every argument to the base exception. iterator lets callers walk the chain of
 * related throwables through the Java object.
 */
using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace java.sql
{
    [Serializable]
    public class SQLException : java.lang.Exception, java.io.Serializable, java.lang.Iterable<Throwable>
    {
        /// <summary>
        /// Calls the parameterless base constructor, not the MethodBase-based path the other public
        /// constructors use.
        /// </summary>
        public SQLException() : base() { }

        protected internal SQLException(JNIObjRef javaObject) : base(javaObject) { }

        public SQLException(string reason) : base(MethodBase.GetCurrentMethod(), reason) { }

        public SQLException(string reason, string sqlState) : base(MethodBase.GetCurrentMethod(), reason, sqlState) { }

        public SQLException(string reason, string sqlState, int vendorCode) : base(MethodBase.GetCurrentMethod(), reason, sqlState, vendorCode) { }

        public SQLException(string reason, string sqlState, int vendorCode, java.lang.Throwable cause) : base(MethodBase.GetCurrentMethod(), reason, sqlState, vendorCode, cause) { }

        public SQLException(string reason, string sqlState, java.lang.Throwable cause) : base(MethodBase.GetCurrentMethod(), reason, sqlState, cause) { }

        public SQLException(string reason, java.lang.Throwable cause) : base(MethodBase.GetCurrentMethod(), reason, cause) { }

        public SQLException(java.lang.Throwable cause) : base(MethodBase.GetCurrentMethod(), cause) { }

        /// <summary>
        /// Calls the Java iterator through JNI.CallMethod, giving it the class, the object
        /// reference and an empty argument array. It wraps the returned reference in a JniIterator,
        /// which under JDBC yields this exception, its causes and any chained exceptions.
        /// </summary>
        public virtual java.util.Iterator<Throwable> iterator()
        {
            return new java.util.JniIterator<Throwable>(
                this.JNI.CallMethod<java.lang.Object>(
                    javaClass: JavaClass, 
                    javaObject: JavaObject, 
                    methodBase: MethodBase.GetCurrentMethod(), 
                    param: System.Array.Empty<object>()).JavaObject);
        }
    }
}
