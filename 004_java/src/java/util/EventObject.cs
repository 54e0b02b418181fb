/*
 * Event base wrapper whose constructors pass straight through to matching java.lang.Object base
 * constructors. This lets subclasses choose how the Java object is made: by MethodBase, by .NET
 * type or Java class name with a signature string, or by wrapping an existing reference. The
 * public constructor passes the event source, and getSource and toString forward through
 * CallMethod.
 */
namespace java.util
{
   public class EventObject : java.lang.Object, java.io.Serializable
   {
        /// <summary>
        /// Parameterless and empty, so it runs the base default constructor without any source
        /// argument.
        /// </summary>
        protected internal EventObject() {
        }

        protected internal EventObject(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal EventObject(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }

        protected EventObject(System.Reflection.MethodBase methodBase, java.JNI.JNIObjRef javaObject)
           : base(methodBase, javaObject) {
        }

        protected EventObject(System.Reflection.MethodBase methodBase, System.Type interfaceType, java.JNI.JNIObjRef javaObject)
           : base(methodBase, interfaceType, javaObject) {
        }

        protected EventObject(System.Type dotnetType, java.JNI.JNIObjRef javaObject)
           : base(dotnetType, javaObject) {
        }

        protected EventObject(System.Type dotnetType, string signature, params object[] param)
           : base(dotnetType, signature, param) {
        }

        protected EventObject(string javaClassName, java.JNI.JNIObjRef javaObject)
           : base(javaClassName, javaObject) {
        }

        protected EventObject(string javaClassName, string signature, params object[] param)
           : base(javaClassName, signature, param) {
        }


        /// <summary>
        /// The source object is forwarded as the only argument, together with this constructor's
        /// MethodBase.
        /// </summary>
        public EventObject(java.lang.Object source)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), source) {
        }


        public virtual java.lang.Object getSource() => CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod());

        public override string toString() => CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
    }
}
