/*
 * A DefaultStructureCheckerResult subtype with no members of its own. Its non-public constructors
 * only forward to the base, for example to wrap an existing Java object.
 */
namespace evtarix.checkers.result {
    public class AtomQueryPropertyCheckerResult : DefaultStructureCheckerResult {
        protected internal AtomQueryPropertyCheckerResult() {
        }
        protected internal AtomQueryPropertyCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal AtomQueryPropertyCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
