/*
 * Proxies a Java byte-array output stream. The public constructors create the Java object, and
 * every method forwards by passing the current MethodBase and its arguments to the base class. The
 * protected constructors accept a MethodBase, a .NET type or a Java class name, each with either
 * an existing object reference or a signature and arguments, so subclasses can bind to another
 * Java class. Results such as toByteArray come back typed by the generic argument of CallMethod.
 */
using java.JNI;
using System;
using System.Reflection;

namespace java.io
{
    public class ByteArrayOutputStream : OutputStream
    {
       

        public ByteArrayOutputStream() : base(MethodBase.GetCurrentMethod())
        {
        }

        public ByteArrayOutputStream(int size) : base(MethodBase.GetCurrentMethod(), size)
        {
        }

        protected internal ByteArrayOutputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected ByteArrayOutputStream(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected ByteArrayOutputStream(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }

        protected ByteArrayOutputStream(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }

        protected ByteArrayOutputStream(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }

        protected ByteArrayOutputStream(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

        public override void close()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override void flush()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void reset()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual int size()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual byte[] toByteArray()
        {
            return CallMethod<byte[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Marked not CLS-compliant because toString differs from Object.ToString only by letter
        /// case, which CLS rules forbid for visible members.
        /// </summary>
        [CLSCompliant(false)]
        public override string toString()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The charset name is passed through as a string argument. The reflected MethodBase tells
        /// this overload apart from toString() by its parameter list.
        /// </summary>
        [CLSCompliant(false)]
        public virtual string toString(string charsetName)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), charsetName);
        }

        public override void write(byte[] b, int off, int len)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b, off, len);
        }

        public override void write(int b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual void writeTo(OutputStream stream)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), stream);
        }
    }
}
