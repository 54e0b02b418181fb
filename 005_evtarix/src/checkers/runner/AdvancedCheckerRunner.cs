/*
 * Implements CheckerRunner on top of a Java runner built from a ConfigurationReader, such as the
 * action-string reader or the XML reader. Its members set the molecule, run checks, list the
 * checker configuration, list the fixers for a result, and apply fixes to all results or to a
 * single one. Every member uses reflection-based dispatch. List results come back as an untyped
 * java.lang.Object, and their JavaObject reference is wrapped again as a typed JniList.
 */
namespace evtarix.checkers.runner {
    public class AdvancedCheckerRunner : java.lang.Object, CheckerRunner {
        protected AdvancedCheckerRunner() {
        }
        protected internal AdvancedCheckerRunner(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public AdvancedCheckerRunner(evtarix.checkers.runner.configuration.reader.ConfigurationReader configurationReader) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{configurationReader}) {
        }
        public virtual bool fix() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool fix(evtarix.checkers.result.StructureCheckerResult scr) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{scr});
        }
        public virtual java.util.List<evtarix.checkers.result.StructureCheckerResult> checkAndWait() {
            // Unlike check, which returns nothing, this returns the results as a list, wrapped
            // from the JavaObject of the untyped value the bridge returns.
            return new java.util.JniList<evtarix.checkers.result.StructureCheckerResult>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
        public virtual void check() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual void setMolecule(evtarix.struc.Molecule molecule) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{molecule});
        }
        public virtual java.util.List<evtarix.fixers.StructureFixer> getFixers(evtarix.checkers.result.StructureCheckerResult scr) {
            return new java.util.JniList<evtarix.fixers.StructureFixer>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{scr}).JavaObject);
        }
        public virtual java.util.List<StructureChecker> getCheckerConfiguration() {
            return new java.util.JniList<StructureChecker>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
    }
}
