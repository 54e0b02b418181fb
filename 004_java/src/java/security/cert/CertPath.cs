/*
 * Abstract wrapper for a Java certificate path. The certificate list, both getEncoded forms and
 * the encoding iterator are abstract. equals, getType, hashCode, toString and writeReplace forward
 * to CallMethod with their own MethodBase. equals is declared with new, so it hides rather than
 * overrides the base member.
 */
using System;
using java.lang;
using java.io;
using java.util;
using System.Reflection;
using java.JNI;



namespace java.security.cert
{
    public abstract class CertPath
        : java.lang.Object,
        Serializable
    {
        protected CertPath()
        {
        }

        protected internal CertPath(JNIObjRef javaObject) : base(javaObject) { /* needed by the JNIObjWrapper factory! */ }
        protected internal CertPath(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// Subclasses pass the path type string, which goes to the base constructor with this
        /// constructor's MethodBase.
        /// </summary>
        protected CertPath(string type)
            : base(MethodInfo.GetCurrentMethod(), type)
        {
        }

        public abstract java.util.List<Certificate> getCertificates();

        public abstract byte[] getEncoded();

        public abstract byte[] getEncoded(string encoding);

        public abstract java.util.Iterator<string> getEncodings();

        [System.CLSCompliant(false)]
        public virtual new bool equals(object other)
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod(), other);
        }

        [System.CLSCompliant(false)]
        public virtual string getType()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        [System.CLSCompliant(false)]
        public override int hashCode()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        [System.CLSCompliant(false)]
        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Protected virtual and returns a plain object, so an override can supply any replacement.
        /// </summary>
        protected virtual object writeReplace()
        {
            return CallMethod<object>(MethodInfo.GetCurrentMethod());
        }
    }
}
