/*
 * Writes molecules and documents in a named format through a Java exporter. Instance use means
 * constructing on a file name or an OutputStream with a format string, optionally calling
 * setClean, setErrorProcessor or setThreadCount, calling write once per molecule, and finishing
 * with flush or close. The static methods convert a single Molecule or MDocument in one call to
 * text, bytes or an object. Every member resolves its Java target from its own MethodBase.
 */
using System.Reflection;
using evtarix.formats;
using evtarix.marvin.io;
using evtarix.marvin.io.formats;
using evtarix.struc;
using evtarix.util;
using java.io;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats {
    public class MolExporter : java.lang.Object, AutoCloseable, Closeable, CloseableWriter {
        /// <summary>
        /// TEXT and MULTIPLE are 1 and 2, and C_CLOSE_STREAM and C_FLUSH_STREAM are 1 and 2, so
        /// each pair holds distinct bits that can be OR-ed together, for example 1 | 2 = 3.
        /// </summary>
        public const int TEXT = 1;
        public const int MULTIPLE = 2;
        public const int C_CLOSE_STREAM = 1;
        public const int C_FLUSH_STREAM = 2;
        internal new const string ClassName = "evtarix/formats/MolExporter";

        protected internal MolExporter() {
        }

        protected internal MolExporter(JNIObjRef javaObject) : base(javaObject) {
        }

        protected MolExporter(MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }

        /// <summary>
        /// Each public constructor creates the Java exporter from its own MethodBase and arguments.
        /// Overloads differ only in the target (file name or stream) and in the optional flags,
        /// field names and encoding.
        /// </summary>
        public MolExporter(string fname, string fmtWithOpts) : base(MethodBase.GetCurrentMethod(), fname, fmtWithOpts) {
        }

        public MolExporter(string fname, string fmtWithOpts, int outflags, string[] incFields, string enc) : base(
            MethodBase.GetCurrentMethod(), fname, fmtWithOpts, outflags, incFields, enc) {
        }

        public MolExporter(OutputStream @out, string fmtWithOpts) : base(MethodBase.GetCurrentMethod(), @out,
            fmtWithOpts) {
        }

        public MolExporter(OutputStream @out, string fmtWithOpts, bool text, string[] incFields) : base(
            MethodBase.GetCurrentMethod(), @out, fmtWithOpts, text, incFields) {
        }

        public MolExporter(OutputStream @out, string fmtWithOpts, bool text, string[] incFields, string enc) : base(
            MethodBase.GetCurrentMethod(), @out, fmtWithOpts, text, incFields, enc) {
        }

        public MolExporter(OutputStream @out, string fmtWithOpts, string enc) : base(MethodBase.GetCurrentMethod(),
            @out, fmtWithOpts, enc) {
        }


        /// <summary>
        /// Implements close for the AutoCloseable, Closeable and CloseableWriter contracts. After
        /// closing, the Java exporter should not be written to again.
        /// </summary>
        public virtual void close() {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Takes an int of option bits, such as the C_ constants above, instead of using the
        /// parameterless form's behaviour.
        /// </summary>
        public virtual void close(int opts) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), opts);
        }

        /// <summary>
        /// A static, one-shot conversion that needs no exporter instance. The flags value is passed
        /// to Java unchanged.
        /// </summary>
        public static string convertToString(MDocument document, string fmt, int flags) {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), document, fmt, flags);
        }

        public static byte[] exportToBinFormat(MDocument document, string fmt) {
            return JavaNativeInterface.CallStaticMethod<byte[]>(MethodBase.GetCurrentMethod(), document, fmt);
        }

        public static byte[] exportToBinFormat(Molecule molecule, string fmt) {
            return JavaNativeInterface.CallStaticMethod<byte[]>(MethodBase.GetCurrentMethod(), molecule, fmt);
        }

        public static string exportToFormat(MDocument document, string fmt) {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), document, fmt);
        }

        public static string exportToFormat(Molecule molecule, string fmt) {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), molecule, fmt);
        }

        public static object exportToObject(MDocument document, string fmt) {
            return JavaNativeInterface.CallStaticMethod<object>(MethodBase.GetCurrentMethod(), document, fmt);
        }

        public static object exportToObject(Molecule molecule, string fmt) {
            return JavaNativeInterface.CallStaticMethod<object>(MethodBase.GetCurrentMethod(), molecule, fmt);
        }

        /// <summary>
        /// Exports an array of molecules using the given export module, which is the only static
        /// overload that takes one.
        /// </summary>
        public static object exportToObject(Molecule[] mols, string fmt, MolExportModule cv) {
            return JavaNativeInterface.CallStaticMethod<object>(MethodBase.GetCurrentMethod(), mols, fmt, cv);
        }

        public virtual void flush() {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual string getFormat() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isCleanable() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The overload without a filter forwards only the dimension and the options string.
        /// </summary>
        public virtual void setClean(int cleanDim, string cleanOpts) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), cleanDim, cleanOpts);
        }

        public virtual void setClean(int cleanDim, string cleanOpts, MolFilter cleanFilter) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), cleanDim, cleanOpts, cleanFilter);
        }

        public virtual void setErrorProcessor(ErrorProcessor errorProcessor) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), errorProcessor);
        }

        public virtual void setThreadCount(int threadCount) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), threadCount);
        }

        public static byte[] toBinFormat(Molecule molecule, string format) {
            return JavaNativeInterface.CallStaticMethod<byte[]>(MethodBase.GetCurrentMethod(), molecule, format);
        }

        public static string toFormat(Molecule molecule, string format) {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), molecule, format);
        }

        public static object toObject(Molecule molecule, string format) {
            return JavaNativeInterface.CallStaticMethod<object>(MethodBase.GetCurrentMethod(), molecule, format);
        }

        /// <summary>
        /// Writes one molecule per call and returns the bool produced by the Java write.
        /// </summary>
        public virtual bool write(Molecule m) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), m);
        }
    }
}
