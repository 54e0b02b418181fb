/*
 * Wraps a Java ObjectOutputStream around another OutputStream proxy. writeObject passes the
 * object's Java reference to the Java method by explicit name and signature.
 */
using System;
using System.Reflection;

namespace java.io
{
    public partial class ObjectOutputStream : OutputStream
    {
        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected ObjectOutputStream()
        {
        }

        public ObjectOutputStream(OutputStream @out)
            : base(MethodBase.GetCurrentMethod(), new object[] {@out})
        {
        }

        protected internal ObjectOutputStream(java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        protected internal ObjectOutputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }
        #endregion

        #region Public Methods

        public virtual void writeObject(java.lang.Object obj)
        {
            // obj.JavaObject is read without a null check, so passing null throws here before any
            // Java call is made.
            this.JNI.CallVoidMethod(JavaClass, JavaObject, "writeObject", "(Ljava/lang/Object;)V", obj.JavaObject);
        }
        #endregion
    }
}
