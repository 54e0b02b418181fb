/*
 * A DefaultStructureCheckerResult subtype with no members of its own. Each non-public constructor
 * simply forwards to the matching base constructor.
 */
namespace evtarix.checkers.result {
    public class MetalloceneCheckerResult : DefaultStructureCheckerResult {
        protected internal MetalloceneCheckerResult() {
        }
        protected internal MetalloceneCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal MetalloceneCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
