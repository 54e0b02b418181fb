/*
 * Extends java.security.Provider with three pass-through calls, each sending its own MethodBase
 * and arguments through CallMethod or CallVoidMethod with no work done on the .NET side.
 */
using java.JNI;
using java.security;
using System.Collections.Concurrent;
using System.Reflection;
using java.util;

namespace org.bouncycastle.jce.provider
{
    public class BouncyCastleProvider : java.security.Provider
    {
        public BouncyCastleProvider()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal BouncyCastleProvider(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// Protected only, unlike the JNIObjRef constructor, so just subclasses can pass a
        /// MethodBase and arguments.
        /// </summary>
        protected BouncyCastleProvider(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        public virtual void addAlgorithm(string key, string value)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), key, value);
        }

        public virtual bool hasAlgorithm(string type, string name)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), type, name);
        }

        public virtual void setParameter(string parameterName, object parameter)
        {
            // parameter is typed object, so any .NET value compiles here and is handed to
            // CallVoidMethod unchanged.
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterName, parameter);
        }
    }
}
