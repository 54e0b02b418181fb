using java.JNI;
using System;
using System.Reflection;

namespace java.io
{
    /// <summary>
    /// Wraps a Java ByteArrayInputStream; the protected constructors let subclasses choose the Java
    /// class or constructor signature by name or .NET type.
    /// </summary>
    public class ByteArrayInputStream : InputStream
    {
      
        protected ByteArrayInputStream()
        {
        }

        /// <summary>
        /// The byte array is passed to the Java constructor; later changes to this .NET array are
        /// not shown to reach the Java copy.
        /// </summary>
        public ByteArrayInputStream(byte[] buf) : base(MethodBase.GetCurrentMethod(), buf)
        {
        }

        /// <summary>
        /// offset and length pick the part of buf that the Java stream reads.
        /// </summary>
        public ByteArrayInputStream(byte[] buf, int offset, int length) : base(MethodBase.GetCurrentMethod(), buf, offset, length)
        {
        }

        protected internal ByteArrayInputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected ByteArrayInputStream(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected ByteArrayInputStream(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }

        protected ByteArrayInputStream(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }

        /// <summary>
        /// Lets a subclass bind to a Java class given by name rather than by the attribute on its
        /// .NET type.
        /// </summary>
        protected ByteArrayInputStream(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }

        /// <summary>
        /// signature is the JNI constructor signature used to choose among Java overloads.
        /// </summary>
        protected ByteArrayInputStream(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

        /// <summary>
        /// Returns the number of remaining characters that can be read (or skipped over) from the string input stream without blocking by the next caller of a method for this input stream.
        //  The next caller might be the same thread or another thread.
        /// </summary>
        public override int available()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }


        /// <summary>
        /// Closing a ByteArrayInputStream has no effect.
        /// </summary>
        public override void close()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Forwards the read-ahead limit to Java as it is.
        /// </summary>
        public override void mark(int readAheadLimit)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), readAheadLimit);
        }

        public override bool markSupported()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public override int read()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }


        /// <summary>
        /// As with every array passed across here, Java receives b but this code never copies bytes
        /// read into it back into b.
        /// </summary>
        public override int read(byte[] b, int off, int len)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), b, off, len);
        }

        public override void reset()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the number of bytes Java actually skipped, which may be lower than n.
        /// </summary>
        public override long skip(long n)
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod(), n);
        }
    }
}
