/*
 * Adds no members to DefaultStructureCheckerResult. Its constructors are all non-public and
 * forward to the base, mainly to wrap an existing Java object.
 */
namespace evtarix.checkers.result {
    public class AromaticityCheckerResult : DefaultStructureCheckerResult {
        protected internal AromaticityCheckerResult() {
        }
        protected internal AromaticityCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal AromaticityCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
