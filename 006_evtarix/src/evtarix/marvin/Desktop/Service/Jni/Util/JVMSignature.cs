/*
 * JNI descriptor for a no-argument method that returns java.util.List.
 */
namespace EvtaRix.Marvin.Desktop.Service.Jni.Util
{
    internal static class JVMSignature
    {
        public static readonly string MethodReturningList = "()Ljava/util/List;";
    }
}
