/*
 * Converts properties to strings through two static JNI calls on the Java class named by
 * ClassName, with no state held in .NET.
 */
using evtarix.marvin.io;
using evtarix.struc;
using java.lang;
using java.JNI;

namespace evtarix.marvin.io
{
    public class MPropHandler : Object
    {
        /// <summary>
        /// A slash-separated JNI class name shared by both static calls.
        /// </summary>
        internal const string ClassName = "evtarix/marvin/io/MPropHandler";

        protected internal MPropHandler()
        {
        }

        protected internal MPropHandler(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public static string convertToString(MProp p, string fmt)
        {
            return JavaNativeInterface.CallStaticMethod<string>(ClassName, "convertToString", "(Levtarix/struc/MProp;Ljava/lang/String;)Ljava/lang/String;", p, fmt);
        }

        /// <summary>
        /// The first parameter type in the descriptor, a container instead of an MProp, is what
        /// selects this Java overload over the other.
        /// </summary>
        public static string convertToString(MPropertyContainer p, string key)
        {
            return JavaNativeInterface.CallStaticMethod<string>(ClassName, "convertToString", "(Levtarix/struc/MPropertyContainer;Ljava/lang/String;)Ljava/lang/String;", p, key);
        }
    }
}
