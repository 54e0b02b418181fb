/*
 * Abstract base for character writer proxies. Subclasses must implement close, flush and
 * write(char[], int, int). The other write overloads and the append methods forward to Java
 * through the current method's metadata and arguments. The append methods return the Java result
 * as an Appendable, so calls can be chained.
 */
using System;
using System.Reflection;

using java.lang;
using Appendable = java.lang.Appendable;
using CharSequence = java.lang.CharSequence;
using Object = System.Object;

namespace java.io
{
	public abstract partial class Writer : java.lang.Object, Closeable, Flushable, java.lang.AutoCloseable, Appendable
	{
        #region Constructor

        protected Writer()
        {
        }

        protected Writer(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }

        /// <summary>
        /// Object here is System.Object through the alias above, so the argument array can hold any
        /// .NET value. java.lang.Object is spelled out wherever the Java type is meant.
        /// </summary>
        protected Writer(MethodBase methodBase, params Object[] param)
            : base(methodBase, param)
        {
        }

        protected Writer(MethodBase methodBase, java.JNI.JNIObjRef javaObject)
            : base(methodBase, javaObject)
        {
        }

        /// <summary>
        /// The Type and the IntPtr are packed together into a plain argument array instead of going
        /// to a typed base overload.
        /// </summary>
        protected Writer(MethodBase methodBase, Type interfaceType, IntPtr javaObject)
            : base(methodBase, new Object[] {interfaceType, javaObject})
        {
        }

        protected Writer(Type dotnetType, java.JNI.JNIObjRef javaObject)
                    : base(dotnetType, javaObject)
        {
        }

        protected Writer(Type dotnetType, string signature, params Object[] param)
                    : base(dotnetType, signature, param)
        {
        }
        
        protected Writer(string javaClassName, java.JNI.JNIObjRef javaObject)
                    : base(javaClassName, javaObject)
        {
        }
        
        protected Writer(string javaClassName, string signature, params Object[] param)
            : base(javaClassName, signature, param)
        {
        }

        /// <summary>
        /// lockObject is the Java object that writes synchronize on, passed as the only argument.
        /// </summary>
        protected Writer(java.lang.Object lockObject) 
            : base(MethodBase.GetCurrentMethod(), new object[]{lockObject})
        {
        }
        #endregion

        #region Public Methods
        public virtual Appendable append(char c)
        {
            // The Java result is returned as the Appendable interface, which PrintWriter narrows
            // with its own append methods.
            return CallMethod<Appendable>(MethodBase.GetCurrentMethod(), c);
        }

        public virtual Appendable append(CharSequence csq)
        {
            return CallMethod<Appendable>(MethodBase.GetCurrentMethod(), csq);
        }

        public virtual Appendable append(CharSequence csq, int start, int end)
        {
            return CallMethod<Appendable>(MethodBase.GetCurrentMethod(), csq, start, end);
        }

        public abstract void close();

        public abstract void flush();

        public virtual void write(char[] cbuf)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), cbuf);
        }

        public abstract void write(char[] cbuf, int off, int len);

        public virtual void write(int c)
        {
            // Java writes the low 16 bits of c as one char, so 0x10041 writes 'A'.
            CallVoidMethod(MethodBase.GetCurrentMethod(), c);
        }

        public virtual void write(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }

        public virtual void write(string str, int off, int len)
        {
            // off and len select a substring of str; in Java, off 1 and len 2 on "abc" writes
            // "bc".
            CallVoidMethod(MethodBase.GetCurrentMethod(), str, off, len);
        }
        #endregion
    }
}
