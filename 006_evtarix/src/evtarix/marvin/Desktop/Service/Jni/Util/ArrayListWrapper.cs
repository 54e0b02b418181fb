using java.JNI;
using java.util;

namespace EvtaRix.Marvin.Desktop.Service.Jni.Util
{
    /// <summary>
    /// Typed ArrayList around an existing JNI object reference; only code in this assembly can
    /// construct it.
    /// </summary>
    internal class ArrayListWrapper<T> : ArrayList<T>
        where T: class
    {
        protected internal ArrayListWrapper(JNIObjRef objRef) : base(objRef)
        {
        }
    }
}
