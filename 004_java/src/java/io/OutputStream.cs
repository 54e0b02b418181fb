/*
 * Abstract base for output stream proxies, mirroring InputStream. The constructor overloads hand
 * reflection metadata, types, class names, signatures, arguments or an existing reference to the
 * base Object. write, flush and close forward to the Java methods through the current method's
 * metadata and arguments. Subclasses such as FileOutputStream can therefore rely on these forwards
 * without overriding them.
 */
using System;
using System.Reflection;
using java.lang;

namespace java.io
{
	public abstract partial class OutputStream : java.lang.Object, Closeable, Flushable
	{
        #region Constructor

        protected OutputStream()
        {
        }

        protected OutputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }

        protected OutputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        protected OutputStream(MethodBase methodBase, java.JNI.JNIObjRef javaObject)
            : base(methodBase, javaObject)
        {
        }

        protected OutputStream(MethodBase methodBase, Type interfaceType, java.JNI.JNIObjRef javaObject)
            : base(methodBase, interfaceType, javaObject)
        {
        }

        protected OutputStream(Type dotnetType, java.JNI.JNIObjRef javaObject)
                    : base(dotnetType, javaObject)
        {
        }

        protected OutputStream(Type dotnetType, string signature, params object[] param)
                    : base(dotnetType, signature, param)
        {
        }

        protected OutputStream(string javaClassName, java.JNI.JNIObjRef javaObject)
                    : base(javaClassName, javaObject)
        {
        }

        protected OutputStream(string javaClassName, string signature, params object[] param)
            : base(javaClassName, signature, param)
        {
        }

        #endregion

        #region Public Methods
		public virtual void write(int b)
		{
            // Java's write(int) writes only the low eight bits, so 0x1FF writes 0xFF.
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
		}

		public virtual void write(byte[] b)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), b);
		}

		public virtual void write(byte[] b, int off, int len)
		{
            // off and len are passed unchecked here; Java's write checks them against the array
            // bounds.
            CallVoidMethod(MethodBase.GetCurrentMethod(), b, off, len);
		}

		public virtual void flush()
		{
            CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual void close()
		{
            CallVoidMethod(MethodBase.GetCurrentMethod());
		}
        #endregion
    }
}
