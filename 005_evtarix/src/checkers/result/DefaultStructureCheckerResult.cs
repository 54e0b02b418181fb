/*
 * The base result type for structure checks, backed by a Java object. The public constructors box
 * their arguments so the base can create the Java counterpart, and the getters then read values
 * back from it. The list and molecule getters look up the Java method ID and wrap the returned
 * reference in JniList or Molecule. The help text, name and description getters call by name and
 * descriptor, and the remaining getters use reflection-based dispatch.
 */
namespace evtarix.checkers.result {
    public class DefaultStructureCheckerResult : java.lang.Object, StructureCheckerResult {
        protected internal DefaultStructureCheckerResult() {
        }
        protected internal DefaultStructureCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal DefaultStructureCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        /// <summary>
        /// The full form carries the error type, display texts, icon and error count. All eleven
        /// values are passed on in this order.
        /// </summary>
        public DefaultStructureCheckerResult(StructureChecker source, java.util.List<evtarix.struc.MolAtom> atoms, java.util.List<evtarix.struc.MolBond> bonds, StructureCheckerErrorType errorType, evtarix.struc.Molecule molecule, string description, string name, string localMenuName, string helpText, javax.swing.Icon icon, int errorCount) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{source, atoms, bonds, errorType, molecule, description, name, localMenuName, helpText, icon, errorCount}) {
        }
        /// <summary>
        /// The short form passes only the source, atoms, bonds and molecule. No other property is
        /// supplied from .NET here.
        /// </summary>
        public DefaultStructureCheckerResult(StructureChecker source, java.util.List<evtarix.struc.MolAtom> atoms, java.util.List<evtarix.struc.MolBond> bonds, evtarix.struc.Molecule molecule) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{source, atoms, bonds, molecule}) {
        }
        public virtual java.util.List<evtarix.struc.MolAtom> getAtoms() {
            string methodName = "getAtoms";
            string signature = "()Ljava/util/List;";
            // Nothing is cached: every call repeats this method ID lookup before calling the Java
            // method.
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            // The returned Java list reference is wrapped in a JniList typed for MolAtom. No
            // element conversion happens at this point.
            return new java.util.JniList<evtarix.struc.MolAtom>(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>()));
        }
        public virtual java.util.List<evtarix.struc.MolBond> getBonds() {
            string methodName = "getBonds";
            string signature = "()Ljava/util/List;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            return new java.util.JniList<evtarix.struc.MolBond>(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>()));
        }
        public virtual string getHelpText() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getHelpText", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual evtarix.struc.Molecule getMolecule() {
            string methodName = "getMolecule";
            string signature = "()Levtarix/struc/Molecule;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            // A new Molecule wrapper is created around the returned reference on every call, so
            // two calls give two distinct .NET objects.
            return new evtarix.struc.Molecule(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>()));
        }
        public virtual string getName() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getName", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual string getDescription() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getDescription", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual StructureCheckerErrorType getErrorType() {
            return base.CallMethod<StructureCheckerErrorType>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual javax.swing.Icon getIcon() {
            // The bridge returns a plain java.lang.Object. Its JavaObject reference is wrapped
            // again as a JniIcon so that callers get the Icon interface.
            return new javax.swing.JniIcon(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
        public virtual string getLocalMenuName() {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
    }
}
