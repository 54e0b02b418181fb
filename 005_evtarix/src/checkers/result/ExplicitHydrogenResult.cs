/*
 * Adds no members to DefaultStructureCheckerResult. Its non-public constructors only forward to
 * the base, mainly to wrap an existing Java object.
 */
namespace evtarix.checkers.result {
    public class ExplicitHydrogenResult : DefaultStructureCheckerResult {
        protected internal ExplicitHydrogenResult() {
        }
        protected internal ExplicitHydrogenResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal ExplicitHydrogenResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
