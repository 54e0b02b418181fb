/*
 * A Java-backed ConfigurationReader built from a configuration string, optionally together with a
 * CheckerFixerFactory. It returns the configured checkers as a list and a map from each error type
 * to its default fixer. Both are wrapped again from the untyped object that the reflection-based
 * call returns. AdvancedCheckerRunner takes such a reader in its constructor.
 */
namespace evtarix.checkers.runner.configuration.reader {
    public class ActionStringBasedConfigurationReader : java.lang.Object, ConfigurationReader {
        protected ActionStringBasedConfigurationReader() {
        }
        protected internal ActionStringBasedConfigurationReader(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected ActionStringBasedConfigurationReader(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        public ActionStringBasedConfigurationReader(string configString) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{configString}) {
        }
        /// <summary>
        /// The factory is passed after the string, and that is the order in which the Java
        /// constructor receives them.
        /// </summary>
        public ActionStringBasedConfigurationReader(string configString, evtarix.structurechecker.factory.CheckerFixerFactory checkerFixerFactory) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{configString, checkerFixerFactory}) {
        }
        public virtual java.util.List<StructureChecker> getCheckerList() {
            return new java.util.JniList<StructureChecker>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
        public virtual java.util.Map<StructureCheckerErrorType, evtarix.fixers.StructureFixer> getErrorTypeDefaultFixerMap() {
            return new java.util.JniMap<StructureCheckerErrorType, evtarix.fixers.StructureFixer>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
    }
}
