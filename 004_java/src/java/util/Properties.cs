using java.JNI;
using System;
using System.Reflection;

namespace java.util
{
    /// <summary>
    /// Proxy of java.util.Properties, a Hashtable of string keys and values.
    /// </summary>
    public class Properties : Hashtable<java.lang.Object, java.lang.Object>
    {
        public Properties() : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal Properties(JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), javaObject)
        {
        }

        protected Properties(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected Properties(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject)
        {
        }

        protected Properties(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject)
        {
        }

        protected Properties(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }

        protected Properties(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }

        protected Properties(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }

        protected Properties(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

        public virtual void list(java.io.PrintStream @out)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), @out);
        }
    }
}
