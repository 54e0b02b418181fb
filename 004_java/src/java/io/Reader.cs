/*
 * Abstract base for character reader proxies. Subclasses must implement close and read(char[],
 * int, int). mark, the other read overloads, ready, reset and skip forward to Java through the
 * current method's metadata and arguments.
 */
using System;
using System.Reflection;

using java.lang;
using java.nio;
using Object = java.lang.Object;

namespace java.io
{
	public abstract partial class Reader : Object, Closeable, java.lang.AutoCloseable, java.lang.Readable
    {
        #region Constructor

        protected Reader()
        {
        }

        protected Reader(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
		{
		}

		/// <summary>
		/// Unlike the other proxy bases, this constructor passes the JNIObjRef together with its
		/// own metadata instead of handing it over alone.
		/// </summary>
		protected Reader(java.JNI.JNIObjRef javaObject)
            : base(MethodBase.GetCurrentMethod(), javaObject)
        {
        }

        /// <summary>
        /// In Java, lockObject is the object the reader synchronizes on; here it is passed as the
        /// single argument.
        /// </summary>
        protected Reader(Object lockObject) 
            : base(MethodBase.GetCurrentMethod(), new object[]{lockObject})
        {
        }

        #endregion

        #region Public Methods

        public abstract void close();

        public abstract int read(char[] cbuf, int off, int len);

        public virtual void mark(int readAheadLimit)
		{
            CallVoidMethod(MethodBase.GetCurrentMethod(), readAheadLimit);
		}

		public virtual bool markSupported()
		{
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual int read()
		{
            // Java's read() returns the next char as a value from 0 to 65535, or -1 at the end of
            // the stream.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

		public virtual int read(char[] cbuf)
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod(), cbuf);
		}

		public virtual int read(CharBuffer target)
		{
            return CallMethod<int>(MethodBase.GetCurrentMethod(), target);
		}

		public virtual bool ready()
		{
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual void reset()
		{
            CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual long skip(long n)
		{
            return CallMethod<long>(MethodBase.GetCurrentMethod(), n);
		}
        #endregion
    }
}
