/*
 * State set wrapper with constructors only. The public default one passes its MethodBase, and two
 * internal ones wrap an existing reference or forward given arguments.
 */
namespace javax.accessibility
{
   public class AccessibleStateSet : java.lang.Object
   {
        public AccessibleStateSet()
           : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal AccessibleStateSet(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal AccessibleStateSet(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }
   }
}
