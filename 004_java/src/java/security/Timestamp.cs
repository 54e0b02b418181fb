/*
 * Wraps a Java timestamp paired with a signer certificate path. The public constructor forwards
 * the Date and CertPath with its MethodBase, and the getters return them as wrappers. equals hides
 * the base member with new, whereas hashCode and toString override, so only those two are reached
 * through a base reference.
 */
using System;
using java.util;
using java.io;
using java.JNI;
using System.Reflection;
using java.security.cert;
namespace java.security
{

    public class Timestamp
        : java.lang.Object,
        Serializable
    {
        protected Timestamp()
        {
        }
        
        protected internal Timestamp(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected internal Timestamp(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public Timestamp(Date timestamp, CertPath signerCertPath)
            : base(MethodInfo.GetCurrentMethod(), timestamp, signerCertPath)
        {          
        }

        [CLSCompliant(false)]
        public virtual new System.Boolean equals(object obj)
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod(), obj);
        }

        public virtual CertPath getSignerCertPath()
        {
            return CallMethod<CertPath>(MethodInfo.GetCurrentMethod());
        }

        public virtual Date getTimestamp()
        {
            return CallMethod<Date>(MethodInfo.GetCurrentMethod());
        }

        [CLSCompliant(false)]
        public override int hashCode()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        [CLSCompliant(false)]
        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }
}
