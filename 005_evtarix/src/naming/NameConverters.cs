using java.JNI;
using java.lang;

namespace evtarix.naming
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.NameConverters</para>
    /// </summary>
    public class NameConverters : java.lang.Object
    {
        /// <summary>
        /// Wraps an existing Java object reference.
        /// </summary>
        protected internal NameConverters(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        protected NameConverters(System.Reflection.MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: add(Levtarix/naming/NameConverter;I)V</para>
        /// </summary>
        public static void add(evtarix.naming.NameConverter converter, int priority)
        {
            // Static call resolved from this method; the converter and priority go to Java
            // unchanged.
            java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), converter, priority);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: addThreadLocal(Levtarix/naming/NameConverter;I)V</para>
        /// </summary>
        public static void addThreadLocal(evtarix.naming.NameConverter converter, int priority)
        {
            // Same Java call shape as add, targeting addThreadLocal.
            java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), converter, priority);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: remove(Levtarix/naming/NameConverter;)Z</para>
        /// </summary>
        public static bool remove(evtarix.naming.NameConverter converter)
        {
            // Returns the Java boolean result unchanged.
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), converter);
        }
    }
}
