/*
 * Accessibility state wrapper with no members of its own. Its key-taking constructor forwards the
 * key with its MethodBase, and the others attach to existing references or forwarded arguments.
 */
namespace javax.accessibility
{
   public class AccessibleState : java.lang.Object
   {
        protected internal AccessibleState(string key)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), key) {
        }

        protected internal AccessibleState(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal AccessibleState(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }
   }
}
