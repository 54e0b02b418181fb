/*
 * Forwards a single static call, releasePermanentResources, to the Java class through the JNI
 * bridge, holding no state of its own.
 */
using java.lang;
using java.JNI;

namespace evtarix.marvin.modules.datatransfer
{
    public class ClipboardHandler : Object
    {
        protected internal ClipboardHandler()
        {
        }

        protected internal ClipboardHandler(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public static void releasePermanentResources()
        {
            // MethodInfo.GetCurrentMethod is the static inherited from MethodBase, so it yields
            // the same reflection info as the other files' calls.
            JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod());
        }
    }
}
