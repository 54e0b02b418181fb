/*
 * Exposes the static Java ManagementFactory call needed here. getRuntimeMXBean passes its own
 * MethodBase to CallStaticMethod to select the Java method.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.lang.management
{
    public class ManagementFactory : Object
    {
        #region Constructors and destructors
        protected internal ManagementFactory()
        {
        }
        protected internal ManagementFactory(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal ManagementFactory(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        #endregion


        #region methods
        public static RuntimeMXBean getRuntimeMXBean()
	    {
		    // The static call returns a generic Object. Its handle is rewrapped so the caller gets
		    // a JniRuntimeMXBean.
		    return new JniRuntimeMXBean(JavaNativeInterface.CallStaticMethod<Object>(MethodBase.GetCurrentMethod()).JavaObject);
	    }
        #endregion

    }
}
