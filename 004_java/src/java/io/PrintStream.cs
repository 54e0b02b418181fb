/*
 * Wraps a Java PrintStream and declares only constructors. Each public constructor packs its
 * parameters, in declaration order, into the argument array it hands with its own reflection
 * metadata to FilterOutputStream. The JNIObjRef constructor wraps an existing Java object.
 */
using System.Reflection;

namespace java.io
{
	public partial class PrintStream : FilterOutputStream
	{
        #region Property

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected PrintStream()
        {
        }

		protected internal PrintStream(java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        protected internal PrintStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        public PrintStream(File file)
            : base(MethodBase.GetCurrentMethod(), new object[]{file})
        {
        }

        /// <summary>
        /// csn is a charset name sent as a second string after the file. The file-name overloads
        /// follow the same one-argument and two-argument pattern.
        /// </summary>
        public PrintStream(File file, string csn)
            : base(MethodBase.GetCurrentMethod(), new object[] {file, csn})
        {
        }

        public PrintStream(OutputStream outStream)
            : base(MethodBase.GetCurrentMethod(), new object[] {outStream})
        {
        }

        public PrintStream(OutputStream outStream, bool autoFlush)
            : base(MethodBase.GetCurrentMethod(), new object[] { outStream, autoFlush })
        {
        }

        /// <summary>
        /// autoFlush is boxed as a bool, and the encoding is passed as a .NET string after the
        /// stream.
        /// </summary>
        public PrintStream(OutputStream outStream, bool autoFlush, string encoding)
            : base(MethodBase.GetCurrentMethod(), new object[] { outStream, autoFlush, encoding})
        {
        }

        public PrintStream(string fileName)
            : base(MethodBase.GetCurrentMethod(), new object[] {fileName})
        {
        }

        public PrintStream(string fileName, string csn)
            : base(MethodBase.GetCurrentMethod(), new object[] {fileName, csn})
        {
        }
        #endregion
    }
}
