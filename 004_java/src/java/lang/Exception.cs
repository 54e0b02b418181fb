/*
 * Gives java.lang.Exception a .NET counterpart derived from Throwable. Each constructor forwards
 * to the matching base constructor, and GetJavaClassName supplies the class name in JNI's
 * slash-separated form.
 */
namespace java.lang {
    using System;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using global::java.JNI;

    [global::System.Serializable]
    public class Exception : Throwable {
        public Exception() {
        }

        public Exception(string message)
            : base(message) {
        }

        public Exception(string message, global::java.lang.Throwable cause)
            : base(message, cause) {
        }

        protected internal Exception(JNIObjRef javaObject)
            : base(javaObject) {
        }

        protected Exception(MethodBase methodBase, params object[] param)
            : base(methodBase, param) {
        }

        /// <summary>
        /// The serialization constructor pairs with GetObjectData below. Both hand all the work to
        /// Throwable, since this class adds no fields of its own.
        /// </summary>
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }

        protected override string GetJavaClassName() {
            return "java/lang/Exception";
        }
    }
}
