/*
 * Wraps a Java security provider as a Properties subclass, so its property members come from
 * Properties. Its constructors only pass each base form through, and the last one forwards a name,
 * a version as double and an info string with its MethodBase.
 */
using System;
using java.util;
using java.JNI;
using System.Reflection;
namespace java.security
{
    public class Provider : Properties
    {
        protected Provider()
            :base()
        {
        }
        
        protected Provider(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected Provider(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected Provider(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }
        protected Provider(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected Provider(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected Provider(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected Provider(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected Provider(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// The only constructor that builds from provider details. Being protected internal, it can
        /// be reached from outside the assembly only through a subclass.
        /// </summary>
        protected internal Provider(string name, double version, string info) : base(MethodInfo.GetCurrentMethod(), name, version, info) { }
    }
}
