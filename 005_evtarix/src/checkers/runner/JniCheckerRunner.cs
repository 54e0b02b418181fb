/*
 * A .NET implementation of CheckerRunner for a Java object that is known only through that
 * interface. The attribute and GetJavaClassName both name the interface, and the constructors pass
 * typeof(CheckerRunner) to the base. The members use three call styles. The list getters use an
 * explicit method ID lookup with CallObjectMethod. fix(scr) and setMolecule call by name and
 * descriptor. fix() uses reflection-based dispatch. Every list result is wrapped in a JniList.
 */
namespace evtarix.checkers.runner {
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "evtarix.checkers.runner.CheckerRunner")]
    public class JniCheckerRunner : java.lang.Object, CheckerRunner {
        public JniCheckerRunner() : base(System.Reflection.MethodBase.GetCurrentMethod(), typeof(CheckerRunner)) {
        }
        /// <summary>
        /// The raw nint handle is boxed after the interface type, so the base receives both the
        /// type and the existing Java reference.
        /// </summary>
        protected internal JniCheckerRunner(nint javaObject) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{typeof(CheckerRunner), (object)javaObject}) {
        }
        protected internal JniCheckerRunner(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public JniCheckerRunner(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        /// <summary>
        /// Returns the interface name, which is spelled the same as InterfaceName in the class
        /// attribute.
        /// </summary>
        public override string GetJavaClassName() {
            return "evtarix.checkers.runner.CheckerRunner";
        }
        public virtual java.util.List<evtarix.checkers.result.StructureCheckerResult> checkAndWait() {
            string methodName = "checkAndWait";
            string signature = "()Ljava/util/List;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            return new java.util.JniList<evtarix.checkers.result.StructureCheckerResult>(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>()));
        }
        public virtual bool fix() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool fix(evtarix.checkers.result.StructureCheckerResult scr) {
            string signature = "(Levtarix/checkers/result/StructureCheckerResult;)Z";
            return base.JNI.CallMethod<bool>(base.JavaClass, base.JavaObject, "fix", signature, new object[]{scr});
        }
        public virtual java.util.List<evtarix.fixers.StructureFixer> getFixers(evtarix.checkers.result.StructureCheckerResult scr) {
            string methodName = "getFixers";
            string signature = "(Levtarix/checkers/result/StructureCheckerResult;)Ljava/util/List;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            java.JNI.JNIObjRef[] objRefs = new java.JNI.JNIObjRef[1];
            // objRefs has one slot for the single StructureCheckerResult parameter.
            // ParseParameters converts scr according to the descriptor before the call.
            return new java.util.JniList<evtarix.fixers.StructureFixer>(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(signature, ref objRefs, new object[]{scr})));
        }
        public virtual void setMolecule(evtarix.struc.Molecule m) {
            string signature = "(Levtarix/struc/Molecule;)V";
            base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMolecule", signature, new object[]{m});
        }
        public virtual java.util.List<StructureChecker> getCheckerConfiguration() {
            string methodName = "getCheckerConfiguration";
            string signature = "()Ljava/util/List;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            // A zero-length slot array for a descriptor with no parameters. checkAndWait gets the
            // same result shape by passing an empty JValue array directly.
            java.JNI.JNIObjRef[] objRefs = new java.JNI.JNIObjRef[0];
            return new java.util.JniList<StructureChecker>(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(signature, ref objRefs, System.Array.Empty<object>())));
        }
    }
}
