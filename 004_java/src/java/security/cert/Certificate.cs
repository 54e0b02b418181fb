/*
 * Abstract wrapper for a Java certificate. getEncoded, getPublicKey and two verify overloads are
 * abstract. equals, getType, hashCode, toString and writeReplace forward through CallMethod, and
 * the third verify forwards through CallVoidMethod.
 */
using java.lang;
using java.security.cert;
using System.Reflection;
using java.JNI;
namespace java.security.cert
{
    public abstract class Certificate
        : Object
    {
        public abstract byte[] getEncoded();

        public abstract PublicKey getPublicKey();

        /// <summary>
        /// The verify overloads differ in how the signature provider is given: not at all, by a
        /// string, or by the Provider object below. Only the Provider form is implemented here.
        /// </summary>
        public abstract void verify(PublicKey key);

        public abstract void verify(PublicKey key, string sigProvider);

        protected Certificate()
        {
        }
        
        protected internal Certificate(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected internal Certificate(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected Certificate(string type)
            : base(MethodInfo.GetCurrentMethod(), type)
        {
        }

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

        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Returns nothing, so it uses CallVoidMethod; the key and provider are passed in that
        /// order.
        /// </summary>
        public virtual void verify(PublicKey key, Provider sigProvider)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), key, sigProvider);
        }

        protected virtual object writeReplace()
        {
            return CallMethod<object>(MethodInfo.GetCurrentMethod());
        }
    }
}
