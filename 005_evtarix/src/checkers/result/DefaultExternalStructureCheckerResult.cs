/*
 * Extends the default result with getErrorCode, which reads the error code from the Java object
 * through reflection-based dispatch. The class also implements ExternalStructureCheckerResult.
 */
namespace evtarix.checkers.result {
    public class DefaultExternalStructureCheckerResult : DefaultStructureCheckerResult, ExternalStructureCheckerResult, StructureCheckerResult {
        protected internal DefaultExternalStructureCheckerResult() {
        }
        protected internal DefaultExternalStructureCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal DefaultExternalStructureCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        public virtual string getErrorCode() {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
    }
}
