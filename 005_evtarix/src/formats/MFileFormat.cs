/*
 * Wraps a Java file-format descriptor and a factory object that the descriptor's public
 * constructors build. Those constructors do their string parsing in Java static helpers before the
 * Java object is created, and then hand the parsed lists, the factory, the priorities text and the
 * flags to the private constructor. The getters read the description, name and flags back from the
 * Java object.
 */
using System;
using System.Reflection;
using java.io;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats {
    public class MFileFormat : java.lang.Object {
        /// <summary>
        /// Each flag is a distinct power of two from 1 to 65536, so flags combine with bitwise OR.
        /// For example, F_MOLECULE | F_IMPORT | F_EXPORT = 32 + 2 + 1 = 35, and a bit can be tested
        /// with (flags &amp; F_IMPORT) != 0.
        /// </summary>
        public const long F_EXPORT = 1L;
        public const long F_SINGLE_LINE = 65536L;
        public const long F_USER_DEFINED = 32768L;
        public const long F_XML = 16384L;
        public const long F_MIXED = 8192L;
        public const long F_MULTIPLE_RECORDS_LEGAL = 2048L;
        public const long F_COORDS = 1024L;
        public const long F_IMAGE = 512L;
        public const long F_MULTIPLE_RECORDS_POSSIBLE = 4096L;
        public const long F_ARCHIVE = 128L;
        public const long F_REACTION = 64L;
        public const long F_MOLECULE = 32L;
        public const long F_OBJECT = 16L;
        public const long F_BINARY = 8L;
        public const long F_RECOGNIZER = 4L;
        public const long F_IMPORT = 2L;
        public const long F_GRAPHICS = 256L;

        protected internal MFileFormat() {
        }

        protected internal MFileFormat(JNIObjRef javaObject) : base(javaObject) {
        }

        /// <summary>
        /// Delegates with userDefined set to true.
        /// </summary>
        public MFileFormat(string desc, string format, string mime, string exts, string rrname, string impname,
            string expname, string recogn, long f) : this(desc, format, mime, exts, rrname, impname, expname, recogn,
            f, true) {
        }

        /// <summary>
        /// Arguments are evaluated left to right, so parseFormats, parseExtensions and two
        /// splitByFirstSpace calls on recogn each make a Java round trip first. The part returned
        /// with firstPart true goes into the LegacyModuleFactory, and the part returned with
        /// firstPart false becomes the priorities argument.
        /// </summary>
        public MFileFormat(string desc, string format, string mime, string exts, string rrname, string impname,
            string expname, string recogn, long f, bool userDefined) : this(desc, parseFormats(format),
            parseExtensions(exts),
            new LegacyModuleFactory(desc, rrname, impname, expname, splitByFirstSpace(recogn, true)),
            splitByFirstSpace(recogn, false), f, userDefined) {
        }

        // Constructor
        private MFileFormat(string desc, List<string> formats, List<string> exts, LegacyModuleFactory factory,
            string priorities, long flags, bool userDefined) : base(MethodBase.GetCurrentMethod(), desc, formats, exts,
            factory, priorities, flags, userDefined) {
        }

        /// <summary>
        /// Calls the Java static helper that matches this method, then wraps the returned Java
        /// object's reference as a list of strings without copying it into a .NET collection.
        /// </summary>
        private static List<string> parseFormats(string format) {
            var v = JavaNativeInterface.CallStaticMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), format);
            return new java.util.JniList<string>(v.JavaObject);
        }

        private static List<string> parseExtensions(string exts) {
            var v = JavaNativeInterface.CallStaticMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), exts);
            return new java.util.JniList<string>(v.JavaObject);
        }

        /// <summary>
        /// Returns whichever part the Java helper chooses for the given firstPart value. The
        /// constructor above needs both parts and calls this once for each.
        /// </summary>
        private static string splitByFirstSpace(string str, bool firstPart) {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), str, firstPart);
        }

        public virtual string getDescription() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual string getName() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual long getFlags() {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }
    }

    /// <summary>
    /// Holds the description and the four name strings on the Java side. Its public constructor
    /// creates the Java object from this constructor's MethodBase and arguments.
    /// </summary>
    public class LegacyModuleFactory : java.lang.Object {
        protected internal LegacyModuleFactory() {
        }

        protected internal LegacyModuleFactory(JNIObjRef javaObject) : base(javaObject) {
        }


        public LegacyModuleFactory(string desc, string rrname, string impname, string expname, string recogn) : base(MethodBase.GetCurrentMethod(), desc, rrname, impname, expname, recogn) {
        }
    }
}
