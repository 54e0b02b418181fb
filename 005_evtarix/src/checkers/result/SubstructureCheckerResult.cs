/*
 * A DefaultStructureCheckerResult subtype with no members of its own. Its non-public constructors
 * only forward to the base, mostly to wrap an existing Java object.
 */
namespace evtarix.checkers.result {
    public class SubstructureCheckerResult : DefaultStructureCheckerResult {
        protected internal SubstructureCheckerResult() {
        }
        protected internal SubstructureCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal SubstructureCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
