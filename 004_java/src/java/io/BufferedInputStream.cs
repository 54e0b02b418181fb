using java.JNI;
using System.Reflection;

namespace java.io
{
    /// <summary>
    /// A BufferedInputStream adds functionality to another input stream-namely, the ability to buffer the input and to support the mark and reset methods. When the BufferedInputStream is created, an internal buffer array is created. As bytes from the stream are read or skipped, the internal buffer is refilled as necessary from the contained input stream, many bytes at a time. The mark operation remembers a point in the input stream and the reset operation causes all the bytes read since the most recent mark operation to be reread before new bytes are taken from the contained input stream.
    /// </summary>
    public class BufferedInputStream : FilterInputStream
    {
        /// <summary>
        /// Creates no Java object; this is for subclasses that set up the Java side another way.
        /// </summary>
        protected BufferedInputStream()
        {

        }


        /// <summary>
        /// The current constructor's metadata is passed up so the base can select the matching Java
        /// constructor from its parameter list.
        /// </summary>
        public BufferedInputStream(InputStream stream) : base(MethodBase.GetCurrentMethod(), stream)
        {

        }

        public BufferedInputStream(InputStream stream, int size) : base(MethodBase.GetCurrentMethod(), stream, size)
        {

        }

        protected BufferedInputStream(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {

        }

        /// <summary>
        /// Wraps an existing Java object reference instead of building a new Java instance.
        /// </summary>
        protected internal BufferedInputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }


        public override void close()
        {
            // Each call is forwarded to the Java method matched by the current .NET method's name
            // and parameters.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override int read()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
    }

}
