/*
 * Abstract base for input stream proxies. Its constructors pass reflection metadata, .NET types,
 * Java class names or JNI signatures, together with arguments or an existing object reference, to
 * the base Object. Its methods forward to the matching Java methods by passing the current
 * method's metadata and arguments to the inherited call helpers. Subclasses must supply read().
 * FileInputStream, FilterInputStream and ObjectInputStream each do this by forwarding as well.
 */
using java.lang;
using System;
using System.Reflection;

namespace java.io
{
	public abstract partial class InputStream : java.lang.Object, Closeable, java.lang.AutoCloseable
    {
        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected InputStream()
        {
        }

        protected internal InputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }

        protected InputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        protected InputStream(MethodBase methodBase, java.JNI.JNIObjRef javaObject)
            : base(methodBase, javaObject)
        {
        }

        protected InputStream(MethodBase methodBase, Type interfaceType, java.JNI.JNIObjRef javaObject)
            : base(methodBase, interfaceType, javaObject)
        {
        }

        /// <summary>
        /// These overloads accept either a .NET Type or a Java class name, each paired with either
        /// an existing reference or a JNI signature plus arguments. They only choose which base
        /// constructor runs.
        /// </summary>
        protected InputStream(Type dotnetType, java.JNI.JNIObjRef javaObject)
                    : base(dotnetType, javaObject)
        {
        }

        protected InputStream(Type dotnetType, string signature, params object[] param)
                    : base(dotnetType, signature, param)
        {
        }
        
        protected InputStream(string javaClassName, java.JNI.JNIObjRef javaObject)
                    : base(javaClassName, javaObject)
        {
        }
        
        protected InputStream(string javaClassName, string signature, params object[] param)
            : base(javaClassName, signature, param)
        {
        }
        #endregion

        #region Public Methods
        public virtual int available()
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual void close()
		{
            CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual void mark(int readlimit)
		{
            CallVoidMethod(MethodBase.GetCurrentMethod(), readlimit);
		}

		public virtual bool markSupported()
		{
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

        public abstract int read();

		public virtual int read(byte[] b)
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod(), b);
		}

		public virtual int read(byte[] b, int off, int len)
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod(), b, off, len);
		}

		public virtual byte[] readAllBytes()
		{
            // The return type is chosen through the generic argument: byte[] here, and long for
            // skip and transferTo.
            return CallMethod<byte[]>(MethodBase.GetCurrentMethod());
        }

		public virtual int readNBytes(byte[] b, int off, int len)
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod(), b, off, len);
		}

		public virtual byte[] readNBytes(int len)
		{
            return CallMethod<byte[]>(MethodBase.GetCurrentMethod(), len);
		}

		public virtual void reset()
		{
            CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual long skip(long n)
		{
            return CallMethod<long>(MethodBase.GetCurrentMethod(), n);
		}

		public virtual long transferTo(OutputStream stream)
		{
            // The OutputStream proxy is passed as the argument, and the Java method's byte count
            // comes back as a long.
            return CallMethod<long>(MethodBase.GetCurrentMethod(), stream);
		}
        #endregion
    }
}
