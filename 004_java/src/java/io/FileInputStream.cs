/*
 * Wraps a Java FileInputStream object. Each public constructor hands its own reflection metadata
 * and its argument to the inherited base constructor. The JNIObjRef constructor wraps an existing
 * Java object instead. The methods forward to the same-named Java methods through the inherited
 * call helpers, with the result type given by the generic argument.
 */
using java.nio;
using System;
using System.IO;
using System.Reflection;

namespace java.io
{
    public partial class FileInputStream : InputStream
    {
        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected FileInputStream()
        {
        }

        public FileInputStream(string name)
            : base(MethodBase.GetCurrentMethod(), new object[] {name})
        {
        }

        public FileInputStream(File file)
            : base(MethodBase.GetCurrentMethod(), new object[] {file})
        {
        }

        public FileInputStream(FileDescriptor descriptor)
            : base(MethodBase.GetCurrentMethod(), new object[] {descriptor})
        {
        }

        /// <summary>
        /// Used when a Java object reference already exists, so no new Java stream is opened.
        /// </summary>
        protected internal FileInputStream(java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }
        protected internal FileInputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }
        #endregion

        #region Public Methods

        public override int available()
        {
            // Unlike the other members, this one names the Java method and its signature "()I"
            // explicitly, meaning no arguments and an int result, instead of deriving them from
            // the current method.
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "available", "()I");
        }

        public override void close()
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        [CLSCompliant( false)]
        protected virtual void finalize()
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual FileChannel getChannel()
        {
            // The Java channel comes back typed as a FileChannel proxy through the generic
            // argument.
            return CallMethod<FileChannel>(MethodBase.GetCurrentMethod());
        }

        public virtual FileDescriptor getFD()
        {
            return CallMethod<FileDescriptor>(MethodBase.GetCurrentMethod());
        }

        public override int read()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        #endregion
    }
}
