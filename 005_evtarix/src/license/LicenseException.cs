using System;
using java.lang;
using java.util;
using java.JNI;
using evtarix.license;

namespace evtarix.license
{
    /// <summary>
    /// Proxy for the Java licence exception; the message constructor builds it on the .NET side.
    /// </summary>
    [Serializable]
    public class LicenseException: java.lang.Exception
    {
        public LicenseException(): this("License exception."){}
        public LicenseException(string message): base(message){}
        protected internal LicenseException(JNIObjRef javaObject): base(javaObject){}
        /// <summary>
        /// Binds this proxy to its own Java class, so getProduct is found there.
        /// </summary>
        protected override string GetJavaClassName() => "evtarix/license/LicenseException";
        /// <summary>
        /// Name of the product whose licence check failed, read from the Java object by explicit
        /// signature.
        /// </summary>
        public virtual string getProduct(){
            return this.JNI.CallMethod<string>(this.JavaClass, this.JavaObject, "getProduct", "()Ljava/lang/String;");
        }
    }
}
