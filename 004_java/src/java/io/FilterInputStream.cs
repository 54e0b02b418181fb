/*
 * Wraps a Java FilterInputStream around another InputStream proxy. The constructors either forward
 * reflection metadata with arguments to the base or wrap an existing object reference. read()
 * forwards to the Java method.
 */
using System;
using System.Reflection;

namespace java.io
{
    public partial class FilterInputStream : InputStream, Closeable, java.lang.AutoCloseable
    {
        #region Property

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected FilterInputStream()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected FilterInputStream(InputStream stream)
            : base(MethodBase.GetCurrentMethod(), new object[] {stream})
        {
        }

        /// <summary>
        /// Passes an empty argument array, so the base receives the method metadata with no
        /// arguments.
        /// </summary>
        protected FilterInputStream(MethodBase methodBase)
            : base(methodBase, new object[] {})
        {
        }

        /// <summary>
        /// The raw IntPtr goes into the argument array as a single boxed value, not as an object
        /// reference.
        /// </summary>
        protected FilterInputStream(MethodBase methodBase, IntPtr javaObject)
            : base(methodBase, new object[] {javaObject})
        {
        }
        
        protected FilterInputStream(MethodBase methodBase, params object[] param)
            : base (methodBase, param)
        {
        }

        protected internal FilterInputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }
        #endregion

        #region Public Methods
        public override int read()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        #endregion
    }
}
