using java.JNI;

namespace java.text
{
    public class DecimalFormat : java.lang.Object
    {
        protected internal DecimalFormat(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
