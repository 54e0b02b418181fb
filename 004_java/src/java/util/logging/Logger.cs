using java.JNI;

namespace java.util.logging
{
    public class Logger : java.lang.Object
    {
        protected internal Logger(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
