/*
 * Wraps a Java FileOutputStream and declares only constructors. The public one forwards its
 * metadata and file name to the base, and the JNIObjRef one wraps an existing Java object.
 */
using System.Reflection;

namespace java.io
{
    public partial class FileOutputStream : OutputStream
	{
        #region Property

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected FileOutputStream()
        {
        }

        public FileOutputStream(string name)
            : base(MethodBase.GetCurrentMethod(), new object[] { name })
        {
        }

		protected internal FileOutputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
		{
		}

		protected internal FileOutputStream(MethodBase methodBase, params object[] param)
			: base(methodBase, param)
		{
		}
		#endregion
	}
}
