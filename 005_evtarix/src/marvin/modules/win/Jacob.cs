/*
 * Wraps a native-library class whose static getInstance returns a Jacob wrapper from a static JNI
 * call.
 */
using evtarix.marvin.modules;
using evtarix.marvin.modules.win;
using java.JNI;
using java.util;

namespace evtarix.marvin.modules.win
{
    public class Jacob : NativeLibrary
    {
        /// <summary>
        /// Calls the empty base constructor, so an object created this way has no Java object
        /// bound.
        /// </summary>
        public Jacob()
        {
        }

        protected internal Jacob(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public static Jacob getInstance()
        {
            return JavaNativeInterface.CallStaticMethod<Jacob>(System.Reflection.MethodInfo.GetCurrentMethod());
        }
    }
}
