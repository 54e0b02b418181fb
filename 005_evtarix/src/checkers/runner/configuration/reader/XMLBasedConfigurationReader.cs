/*
 * A Java-backed ConfigurationReader that takes its configuration from a java.io.InputStream,
 * optionally together with a CheckerFixerFactory. It exposes the same two results as the
 * action-string reader: the checker list and the map from error type to default fixer, wrapped as
 * a JniList and a JniMap.
 */
namespace evtarix.checkers.runner.configuration.reader {
    public class XMLBasedConfigurationReader : java.lang.Object, ConfigurationReader {
        protected XMLBasedConfigurationReader() {
        }
        protected internal XMLBasedConfigurationReader(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        /// <summary>
        /// The stream is passed to the Java constructor as it is; the .NET code here neither reads
        /// nor closes it.
        /// </summary>
        public XMLBasedConfigurationReader(java.io.InputStream inputStream) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{inputStream}) {
        }
        public XMLBasedConfigurationReader(java.io.InputStream inputStream, evtarix.structurechecker.factory.CheckerFixerFactory factory) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{inputStream, factory}) {
        }
        public virtual java.util.List<StructureChecker> getCheckerList() {
            return new java.util.JniList<StructureChecker>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
        public virtual java.util.Map<StructureCheckerErrorType, evtarix.fixers.StructureFixer> getErrorTypeDefaultFixerMap() {
            return new java.util.JniMap<StructureCheckerErrorType, evtarix.fixers.StructureFixer>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
    }
}
