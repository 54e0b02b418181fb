/*
 * Wraps a Java RuntimeMXBean handle. Each method passes its own MethodBase to CallMethod, so the
 * Java method is chosen by this C# method's name and return type. getClassPath and getLibraryPath
 * must therefore keep the Java names.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.lang.management
{
    public class JniRuntimeMXBean : Object, RuntimeMXBean
    {
        #region Constructors and destructors
        protected internal JniRuntimeMXBean()
        {
        }
        protected internal JniRuntimeMXBean(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal JniRuntimeMXBean(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        #endregion


        #region methods
        public virtual string getClassPath()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
        public virtual string getLibraryPath()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
        #endregion
    }
}
