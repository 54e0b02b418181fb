/*
 * Wraps a Java positioned input stream that is opened on another InputStream, optionally with a
 * format, encoding and path. The getters read the format and path back, and setFormat changes the
 * format on the same Java object. Every member forwards through its own MethodBase.
 */
using System.Reflection;
using java.io;
using java.JNI;
using java.lang;
using evtarix.formats;
using evtarix.marvin.io;

namespace evtarix.formats {
    public class MolInputStream : PositionedInputStream, Closeable, AutoCloseable {
        public MolInputStream(java.io.InputStream stream) : base(MethodBase.GetCurrentMethod(), stream) {
        }

        public MolInputStream(java.io.InputStream stream, string fmt) : base(MethodBase.GetCurrentMethod(), stream,
            fmt) {
        }

        public MolInputStream(java.io.InputStream stream, string fmt, string enc) : base(MethodBase.GetCurrentMethod(),
            stream, fmt, enc) {
        }

        public MolInputStream(java.io.InputStream stream, string fmt, string enc, string path) : base(
            MethodBase.GetCurrentMethod(), stream, fmt, enc, path) {
        }

        protected internal MolInputStream(JNIObjRef javaObject) : base(javaObject) {
        }

        public override void close() {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual string getFormat() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual string getPath() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Each call makes one JNI round trip and returns the int that the Java read produces.
        /// Reading large inputs this way costs one Java call per invocation.
        /// </summary>
        public override int read() {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Changes the format on the existing Java stream. getFormat afterwards reads it back from
        /// Java.
        /// </summary>
        public virtual void setFormat(string fmt) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), fmt);
        }
    }
}
