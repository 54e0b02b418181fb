/*
 * Wraps a Java buffered reader as a .NET Reader whose members forward calls to the wrapped Java
 * object.
 */
using java.JNI;
using System.Reflection;


namespace java.io
{
    public class BufferedReader : Reader
    {
       
        protected BufferedReader()
        {
        }

        public BufferedReader(Reader @in) : base(MethodBase.GetCurrentMethod(), @in)
        {
        }
        protected internal BufferedReader(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal BufferedReader(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public virtual string readLine()
        {
            // Unlike the other members, readLine names its Java method and JNI descriptor
            // directly. The descriptor ()Ljava/lang/String; means no arguments and a
            // java.lang.String result, so renaming or overloading this .NET method leaves the call
            // unchanged.
            return this.JNI.CallMethod<string>(this.JavaClass, this.JavaObject, "readLine", "()Ljava/lang/String;");
        }

        public override void close()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override int read(char[] cbuf, int off, int len)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), cbuf, off, len);
        }
    }

}
