/*
 * Wraps a Java buffered input stream that tracks a byte position and a line count, reads and
 * pushes back lines, records a span of lines between a start call and an end call, and decodes by
 * a settable Encoding. The wrapper declares no fields. Every position, count, encoding and grab
 * state these methods report therefore lives in the wrapped object between calls, not in .NET.
 * Each method forwards its own reflection info and arguments, and the read, reset and skip
 * overrides replace the BufferedInputStream versions with these forwarded calls.
 */
using evtarix.marvin.io;
using java.io;
using java.nio;
using java.JNI;
using java.lang;

namespace evtarix.marvin.io
{
    /// <summary>
    /// Derives from the BufferedInputStream wrapper, so code that expects that type can take this
    /// one.
    /// </summary>
    public class PositionedInputStream : BufferedInputStream
    {
        /// <summary>
        /// Binds no Java object; only subclasses can use it.
        /// </summary>
        protected PositionedInputStream()
        {
        }

        protected PositionedInputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// Lets subclasses create their own Java object from their reflection info and arguments.
        /// </summary>
        protected PositionedInputStream(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        /// <summary>
        /// The public constructors differ only in their argument lists: a stream alone, with a
        /// buffer size, with a size and an encoding name, or with an encoding name. Each passes its
        /// own reflection info, so the argument list chooses the Java constructor.
        /// </summary>
        public PositionedInputStream(InputStream stream) : base(System.Reflection.MethodBase.GetCurrentMethod(), stream)
        {
        }

        public PositionedInputStream(InputStream stream, int size) : base(System.Reflection.MethodBase.GetCurrentMethod(), stream, size)
        {
        }

        public PositionedInputStream(InputStream stream, int size, string enc) : base(System.Reflection.MethodBase.GetCurrentMethod(), stream, size, enc)
        {
        }

        /// <summary>
        /// A protected overload that adds an initial chunk size after the size and encoding.
        /// </summary>
        protected PositionedInputStream(InputStream stream, int size, string enc, int initialChunkSize) : base(System.Reflection.MethodBase.GetCurrentMethod(), stream, size, enc, initialChunkSize)
        {
        }

        public PositionedInputStream(InputStream stream, string enc) : base(System.Reflection.MethodBase.GetCurrentMethod(), stream, enc)
        {
        }

        /// <summary>
        /// Protected; returns an int from the Java call and takes no arguments.
        /// </summary>
        protected virtual int bufincRead()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Pairs with startGrabLines; the text it returns comes from the wrapped object, since no
        /// lines are collected here.
        /// </summary>
        public virtual string endGrabLines()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns an Encoding wrapper; setEncoding takes either such an object or an encoding
        /// name.
        /// </summary>
        public virtual Encoding getEncoding()
        {
            return CallMethod<Encoding>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual long getFilePointer()
        {
            return CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual string getGrabbedLines()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual string getLastEOL()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual int getLineCount()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// getWord, setWord and setByteOrder take a ByteBuffer and an index and are protected, so
        /// only subclasses use them.
        /// </summary>
        protected virtual int getWord(ByteBuffer bb, int i)
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), bb, i);
        }

        public virtual bool isSeekable()
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual long length()
        {
            return CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The overload with an int adds a column argument; the one without forwards with no
        /// arguments.
        /// </summary>
        public virtual void putBackLine()
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual void putBackLine(int col)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), col);
        }

        /// <summary>
        /// Overrides the base read; the single-byte result is an int as in java.io.
        /// </summary>
        public override int read()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// b, off and len are passed unchanged, so no bounds check happens here.
        /// </summary>
        public override int read(byte[] b, int off, int len)
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), b, off, len);
        }

        public virtual string readLine()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public override void reset()
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        protected virtual void resetFilePointer()
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Takes a long byte position and an int line count together; both are forwarded unchanged.
        /// </summary>
        public virtual void seek(long p, int lcount)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p, lcount);
        }

        protected virtual void setByteOrder(ByteBuffer bb)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), bb);
        }

        /// <summary>
        /// Forwards a requested buffer size; the constructors take a size as well.
        /// </summary>
        public virtual void setDesiredBufferSize(int size)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), size);
        }

        public virtual void setEncoding(Encoding enc)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), enc);
        }

        public virtual void setEncoding(string enc)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), enc);
        }

        protected virtual void setWord(ByteBuffer bb, int i, int c)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), bb, i, c);
        }

        /// <summary>
        /// Returns the number skipped as a long, as reported by the Java call.
        /// </summary>
        public override long skip(long n)
        {
            return CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod(), n);
        }

        /// <summary>
        /// Returns a bool from the Java call instead of the skipped text.
        /// </summary>
        public virtual bool skipLine()
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual void startGrabLines()
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
