/*
 * Proxies a Java file descriptor. The public constructor creates a new Java object through the
 * current MethodBase. sync and valid forward to the wrapped object, and valid returns its bool
 * result.
 */
using java.JNI;
using System.Reflection;

namespace java.io
{
    public class FileDescriptor : java.lang.Object
    {
        public FileDescriptor() : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal FileDescriptor(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal FileDescriptor(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public virtual void sync()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual bool valid()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
