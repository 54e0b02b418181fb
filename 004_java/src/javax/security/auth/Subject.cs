/*
 * Security subject wrapper with constructors only. The four-argument one forwards the read-only
 * flag, the principal set and the public and private credential sets, in that order.
 */
namespace javax.security.auth
{
   public class Subject : java.lang.Object, java.io.Serializable
   {
        public Subject()
           : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// Only principals is typed Set&lt;Principal&gt;; the two credential sets use the
        /// non-generic Set.
        /// </summary>
        public Subject(bool readOnly,
                       java.util.Set<java.security.Principal> principals,
                       java.util.Set pubCredentials,
                       java.util.Set privCredentials)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), readOnly, principals, pubCredentials, privCredentials)
        {
        }

        protected internal Subject(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal Subject(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }
   }
}
