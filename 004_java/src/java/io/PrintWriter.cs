/*
 * Wraps a Java PrintWriter around a file, a file name, an OutputStream or a Writer proxy. Every
 * constructor and method forwards by passing the current method's reflection metadata and its
 * arguments to the inherited helpers, so overloads differ only in the parameter types that this
 * metadata carries. Methods returning PrintWriter give back the Java result as a PrintWriter
 * proxy, which allows chained calls. Java's PrintWriter records I/O failures in an error flag
 * instead of throwing.
 */
using java.lang;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using java.util;
using Object = java.lang.Object;

namespace java.io
{
    public partial class PrintWriter : Writer, Closeable, Flushable, java.lang.Appendable, java.lang.AutoCloseable
    {
        #region Property

        #endregion

        #region Constructor

        protected PrintWriter()
        {
        }

        protected internal PrintWriter(java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        protected internal PrintWriter(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        /// <summary>
        /// The File and file-name overloads make Java open the named target. The csn overloads add
        /// a charset name as the second argument.
        /// </summary>
        public PrintWriter(File file)
            : base(MethodBase.GetCurrentMethod(), new object[] { file })
        {
        }

        public PrintWriter(File file, string csn)
            : base(MethodBase.GetCurrentMethod(), new object[] { file, csn })
        {
        }

        public PrintWriter(OutputStream outStream)
            : base(MethodBase.GetCurrentMethod(), new object[] { outStream })
        {
        }

        /// <summary>
        /// autoFlush is sent as a boxed bool. In Java's PrintWriter it makes println, printf and
        /// format flush.
        /// </summary>
        public PrintWriter(OutputStream outStream, bool autoFlush)
            : base(MethodBase.GetCurrentMethod(), new object[] { outStream, autoFlush })
        {
        }

        public PrintWriter(string fileName)
            : base(MethodBase.GetCurrentMethod(), new object[] { fileName })
        {
        }

        public PrintWriter(string fileName, string csn)
            : base(MethodBase.GetCurrentMethod(), new object[] { fileName, csn })
        {
        }

        /// <summary>
        /// The Writer proxy itself goes into the argument array as the target to wrap.
        /// </summary>
        public PrintWriter(Writer outWriter)
            : base(MethodBase.GetCurrentMethod(), new object[] { outWriter })
        {
        }

        public PrintWriter(Writer outWriter, bool autoFlush)
            : base(MethodBase.GetCurrentMethod(), new object[] { outWriter, autoFlush })
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Hides Writer.append, which returns Appendable, with a new virtual method returning
        /// PrintWriter. Calls made through a Writer reference therefore still reach Writer.append.
        /// </summary>
        public virtual PrintWriter append(char c)
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), c);
        }

        public virtual PrintWriter append(CharSequence csq)
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), csq);
        }

        public virtual PrintWriter append(CharSequence csq, int start, int end)
        {
            // Java appends csq from start up to but not including end, so start 1 and end 3 on
            // "abcd" appends "bc".
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), csq, start, end);
        }

        public virtual bool checkError()
        {
            // Java's checkError flushes first and then reports the error flag.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Clears the error state of the underlying target type.
        /// </summary>
        protected virtual void clearError()
        {
            // Protected, so only subclasses can reset the flag that checkError reports.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override void close()
        {
            // close and flush override Writer's abstract members, which makes PrintWriter a
            // concrete class.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public override void flush()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual PrintWriter format(Locale l, string format, params Object[] args)
        {
            // args holds java.lang.Object proxies through the alias above, not plain .NET objects.
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), l, format, args);
        }

        public virtual PrintWriter format(string format, params Object[] args)
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), format, args);
        }

        public virtual PrintWriter printf(Locale l, string format, params Object[] args)
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), l, format, args);
        }

        public virtual PrintWriter printf(string format, params Object[] args)
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod(), format, args);
        }

        public virtual void print(bool b)
        {
            // print overloads send one value with no line ending. C# picks the overload by static
            // type, so the char 'A' prints "A" while the int 65 prints "65".
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual void print(char c)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), c);
        }

        public virtual void print(char[] s)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public virtual void print(double d)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), d);
        }

        public virtual void print(float f)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), f);
        }

        public virtual void print(int i)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), i);
        }

        public virtual void print(long l)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), l);
        }

        public virtual void print(Object obj)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), obj);
        }

        public virtual void print(string s)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public virtual void println()
        {
            // println overloads print their value followed by Java's line separator; this
            // parameterless one writes only the separator.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void println(bool x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void println(char x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void println(char[] x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void println(double x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }
        
        public virtual void println(float x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void println(int x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }
        
        public virtual void println(long x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void println(Object x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }
        
        public virtual void println(string x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        /// <summary>
        /// Sets the underlying target type's error state to true.
        /// </summary>
        protected void setError()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void write(char[] buf)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), buf);
        }

        public override void write(char[] cbuf, int off, int len)
        {
            // Overrides the abstract Writer method that every concrete Writer proxy must provide.
            CallVoidMethod(MethodBase.GetCurrentMethod(), cbuf, off, len);
        }

        public virtual void write(int c)
        {
            // Java writes the low 16 bits as one char, so 65 writes 'A'.
            CallVoidMethod(MethodBase.GetCurrentMethod(), c);
        }

        public virtual void write(string s)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public virtual void write(string s, int off, int len)
        {
            // Writes len characters of s starting at off, so off 2 and len 3 on "abcdef" writes
            // "cde".
            CallVoidMethod(MethodBase.GetCurrentMethod(), s, off, len);
        }
        #endregion
    }
}
