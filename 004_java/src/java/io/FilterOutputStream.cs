/*
 * Wraps a Java FilterOutputStream. The public constructor forwards its metadata and target stream
 * to the base, and the protected ones let subclasses such as PrintStream pass their own metadata
 * or wrap an existing object.
 */
using System.Reflection;

namespace java.io
{
    public partial class FilterOutputStream : OutputStream, java.lang.AutoCloseable
    {
        #region Property

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected FilterOutputStream()
        {
        }

        public FilterOutputStream(OutputStream outStream)
            : base(MethodBase.GetCurrentMethod(), new object[] {outStream})
        {
        }

        protected FilterOutputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
		{
		}

		protected internal FilterOutputStream(java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }
        #endregion
    }
}
