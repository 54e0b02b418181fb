/*
 * Wraps a Java character-encoding object and a checked exception type for .NET. Every method hands
 * its arguments to the JNI bridge together with its own reflection info and returns whatever the
 * Java call yields, with no logic of its own. Static members go through the static-call path: name
 * normalisation, lookup by name, detection from a byte range and reading from an ObjectInput.
 * Instance members use the inherited CallMethod and CallVoidMethod on the wrapped object.
 * MolExportException adds only two constructors over IOException.
 */
using java.io;
using java.lang;
using java.nio;
using java.JNI;
using java.util;

namespace evtarix.marvin.io
{
    public class Encoding : Object
    {
        /// <summary>
        /// Passes nothing to the base constructor, so no Java object is bound here.
        /// </summary>
        protected Encoding()
        {
        }

        /// <summary>
        /// Binds an existing Java reference; this is the form a bridge call can use to wrap a
        /// returned Encoding.
        /// </summary>
        protected internal Encoding(JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// Creates a new Java object from a name, a word length and a byte order, passed in that
        /// order.
        /// </summary>
        public Encoding(string name, int wordLength, ByteOrder order) : base(System.Reflection.MethodBase.GetCurrentMethod(), name, wordLength, order)
        {
        }

        public static string canonicalName(string enc)
        {
            return JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), enc);
        }

        public static Encoding forName(string name)
        {
            return JavaNativeInterface.CallStaticMethod<Encoding>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        public static Encoding read(ObjectInput @in)
        {
            return JavaNativeInterface.CallStaticMethod<Encoding>(System.Reflection.MethodBase.GetCurrentMethod(), @in);
        }

        /// <summary>
        /// buf, off and len describe a byte range and are passed unchanged, so no bounds check
        /// happens on the .NET side.
        /// </summary>
        public static Encoding recognize(byte[] buf, int off, int len)
        {
            return JavaNativeInterface.CallStaticMethod<Encoding>(System.Reflection.MethodBase.GetCurrentMethod(), buf, off, len);
        }

        public static Encoding recognizeByBOM(byte[] buf, int off, int len)
        {
            return JavaNativeInterface.CallStaticMethod<Encoding>(System.Reflection.MethodBase.GetCurrentMethod(), buf, off, len);
        }

        public virtual string convert(byte[] buf, int offset, int numbytes)
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), buf, offset, numbytes);
        }

        /// <summary>
        /// The lowercase name and the Encoding parameter mean this never overrides .NET
        /// Equals(object); it is a separate method.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual bool equals(Encoding o)
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), o);
        }

        public virtual string name()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual ByteOrder order()
        {
            return CallMethod<ByteOrder>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Fills this existing object from the stream, whereas the static read returns an Encoding
        /// instead.
        /// </summary>
        public virtual void readExternal(ObjectInput @in)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), @in);
        }

        public virtual int wordLength()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual void writeExternal(ObjectOutput @out)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), @out);
        }
    }

    /// <summary>
    /// The parameterless constructor binds no Java object; the JNIObjRef constructor wraps an
    /// existing exception reference.
    /// </summary>
    [System.Serializable]
    public class MolExportException : IOException
    {
        public MolExportException()
        {
        }

        protected internal MolExportException(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
