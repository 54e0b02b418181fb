/*
 * Exposes a Java buffered output stream as a .NET FilterOutputStream. Each public constructor and
 * method forwards to the Java side by handing the base class its own MethodBase plus its
 * arguments. Because the reflected method carries the parameter list, the overloads
 * write(byte[],int,int) and write(int) reach separate calls.
 */
using java.JNI;
using System.Reflection;

namespace java.io
{
    public class BufferedOutputStream : FilterOutputStream
    {
       
        protected BufferedOutputStream()
        {
        }

        public BufferedOutputStream(OutputStream outStream) : base(MethodBase.GetCurrentMethod(), outStream)
        {
        }

        protected BufferedOutputStream(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected internal BufferedOutputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public BufferedOutputStream(OutputStream outStream, int size) : base(MethodBase.GetCurrentMethod(), outStream, size)
        {
        }

        public override void flush()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override void write(byte[] b, int off, int len)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b, off, len);
        }

        public override void write(int b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }
    }

}
