/*
 * Change event wrapper with a protected empty constructor and two internal ones that wrap a
 * reference or forward arguments.
 */
namespace javax.swing.@event {
    public class ChangeEvent : java.lang.Object {
        protected ChangeEvent() {
        }

        protected internal ChangeEvent(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal ChangeEvent(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }
    }
}
