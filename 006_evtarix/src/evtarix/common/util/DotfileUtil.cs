using System;
using System.IO;
using System.Reflection;
using java.JNI;

namespace evtarix.common.util {
    /// <summary>
    /// Static helpers forwarded to Java. Each call crosses into the JVM, and every path argument is
    /// a Java string, not a .NET string.
    /// </summary>
    public class DotfileUtil : java.lang.Object {

        public DotfileUtil() : base(MethodBase.GetCurrentMethod()) {

        }

        public DotfileUtil(JNIObjRef objRef) : base(objRef) {

        }


        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.getDotDir
        /// </summary>
        /// <returns>
        /// java.io.File
        /// </returns>
        public static java.io.File getDotDir() {
            // The directory is decided on the Java side. It can depend on an earlier setDotDirName
            // call.
            return JavaNativeInterface.CallStaticMethod<java.io.File>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.getDotFile
        /// </summary>
        /// <param name="relpath">java.lang.String</param>
        /// <returns>
        /// java.io.File
        /// </returns>
        public static java.io.File getDotFile(java.lang.String relpath) {
            return JavaNativeInterface.CallStaticMethod<java.io.File>(MethodBase.GetCurrentMethod(), relpath);
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.getDotFileWithEnsuredPath
        /// </summary>
        /// <param name="relpath">java.lang.String</param>
        /// <returns>
        /// java.io.File
        /// </returns>
        public static java.io.File getDotFileWithEnsuredPath(java.lang.String relpath) {
            // Unlike getDotFile, the name suggests the parent path is prepared on the Java side.
            // That behavior lives in Java and is not checked here.
            return JavaNativeInterface.CallStaticMethod<java.io.File>(MethodBase.GetCurrentMethod(), relpath);
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.create
        /// </summary>
        /// <param name="f">java.lang.String</param>
        /// <returns>
        /// java.io.OutputStream
        /// </returns>
        public static java.io.OutputStream create(java.lang.String f) {
            // The returned Java stream is owned by the caller and has to be closed through its
            // proxy.
            return JavaNativeInterface.CallStaticMethod<java.io.OutputStream>(MethodBase.GetCurrentMethod(), f);
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.open
        /// </summary>
        /// <param name="f">java.lang.String</param>
        /// <returns>
        /// java.io.InputStream
        /// </returns>
        public static java.io.InputStream open(java.lang.String f) {
            return JavaNativeInterface.CallStaticMethod<java.io.InputStream>(MethodBase.GetCurrentMethod(), f);
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.lastModified
        /// </summary>
        /// <param name="f">java.lang.String</param>
        /// <returns>
        /// long
        /// </returns>
        public static long lastModified(java.lang.String f) {
            // The long is passed through unchanged from Java, so its units and missing-file value
            // follow Java's contract.
            return JavaNativeInterface.CallStaticMethod<long>(MethodBase.GetCurrentMethod(), f);
        }
        /// <summary>
        /// Calls the Java method: evtarix.common.util.DotfileUtil.setDotDirName
        /// </summary>
        /// <param name="d">java.lang.String</param>
        /// <returns>
        /// void
        /// </returns>
        public static void setDotDirName(java.lang.String d) {
            // Changes process-wide state in the JVM. It affects every later dot-file lookup in the
            // same JVM.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), d);
        }
    }
}
