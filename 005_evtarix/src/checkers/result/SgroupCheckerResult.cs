/*
 * Adds no members to DefaultStructureCheckerResult. Each non-public constructor forwards to the
 * base, for example to wrap an existing Java object.
 */
namespace evtarix.checkers.result {
    public class SgroupCheckerResult : DefaultStructureCheckerResult {
        protected internal SgroupCheckerResult() {
        }
        protected internal SgroupCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal SgroupCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
