/*
 * UI delegate base wrapper. The public constructor passes its MethodBase, and the others forward a
 * caller's MethodBase and arguments or wrap a reference.
 */
namespace javax.swing.plaf
{
   public class ComponentUI : java.lang.Object {
        public ComponentUI()
           : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected ComponentUI(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param)
        {
        }

        protected internal ComponentUI(java.JNI.JNIObjRef javaObject):
           base(javaObject) {
        }
   }
}
