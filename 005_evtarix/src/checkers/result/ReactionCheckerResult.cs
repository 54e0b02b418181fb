/*
 * Adds no members to DefaultStructureCheckerResult. Its constructors are non-public and forward to
 * the base, for example to wrap a Java object.
 */
namespace evtarix.checkers.result {
    public class ReactionCheckerResult : DefaultStructureCheckerResult {
        protected internal ReactionCheckerResult() {
        }
        protected internal ReactionCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal ReactionCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
