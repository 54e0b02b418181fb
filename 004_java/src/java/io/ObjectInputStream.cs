/*
 * Wraps a Java ObjectInputStream over another InputStream proxy. read() forwards through the
 * current method's metadata, while readObject calls the Java method by its explicit name.
 */
using System;
using System.Reflection;
using java.lang;

namespace java.io
{
    public partial class ObjectInputStream : InputStream
    {
        #region Constructor

        /// <summary>
        /// Constructor for JNIProxy.
        /// </summary>
        protected internal ObjectInputStream()
        {
        }

        public ObjectInputStream(InputStream @in)
            : base(MethodBase.GetCurrentMethod(), new object[] {@in})
        {
        }

        protected internal ObjectInputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }

        protected internal ObjectInputStream(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }
        #endregion

        #region Public Methods

        public override int read()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual java.lang.Object readObject()
        {
            // The signature "()Ljava/lang/Object;" means no arguments and an Object result. The
            // result comes back typed only as java.lang.Object; JniObjectInputStream<TObject>
            // overrides this method to rewrap it as TObject.
            return JNI.CallMethod<java.lang.Object>(this.JavaClass, this.JavaObject, "readObject", "()Ljava/lang/Object;");
        }
        #endregion
    }
}
