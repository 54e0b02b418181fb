/*
 * Gives static access to Java format utilities: creating an export module or a record reader,
 * looking up formats, and registering an MFileFormat. Every method passes its own MethodBase and
 * arguments to the static JNI dispatcher and returns the wrapped result. No C#-side state is kept
 * between calls.
 */
using System.Reflection;
using java.io;
using java.JNI;
using java.lang;
using java.util;
using evtarix.marvin.io;
using evtarix.struc;
using evtarix.util;

namespace evtarix.formats {
    public class MFileFormatUtil : java.lang.Object {
        internal new const string ClassName = "evtarix/formats/MFileFormatUtil";


        protected internal MFileFormatUtil() {
        }

        protected internal MFileFormatUtil(JNIObjRef javaObject) : base(javaObject) {
        }

        public static MolExportModule createExportModule(string fmt) {
            return JavaNativeInterface.CallStaticMethod<MolExportModule>(MethodBase.GetCurrentMethod(), fmt);
        }


        /// <summary>
        /// The stream, options, encoding and path are all passed through unchanged.
        /// </summary>
        public static MRecordReader createRecordReader(InputStream @is, string opts, string enc, string path) {
            return JavaNativeInterface.CallStaticMethod<MRecordReader>(MethodBase.GetCurrentMethod(), @is, opts, enc, path);
        }

        /// <summary>
        /// The flags and mask are long values, the same type as the F_ bit constants on
        /// MFileFormat.
        /// </summary>
        public static MFileFormat[] findFormats(string fmt, long flags, long mask) {
            return JavaNativeInterface.CallStaticMethod<MFileFormat[]>(MethodBase.GetCurrentMethod(), fmt, flags, mask);
        }

        public static MFileFormat getFormat(string fmt) {
            return JavaNativeInterface.CallStaticMethod<MFileFormat>(MethodBase.GetCurrentMethod(), fmt);
        }

        public static void registerFormat(MFileFormat mff) {
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), mff);
        }
    }
}
