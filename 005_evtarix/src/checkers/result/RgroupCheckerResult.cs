/*
 * A DefaultStructureCheckerResult subtype with no members of its own. Its non-public constructors
 * forward to the base, mainly to wrap Java objects.
 */
namespace evtarix.checkers.result {
    public class RgroupCheckerResult : DefaultStructureCheckerResult {
        protected internal RgroupCheckerResult() {
        }
        protected internal RgroupCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal RgroupCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
