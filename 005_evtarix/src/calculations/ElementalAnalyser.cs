/*
 * Wraps a Java elemental-analysis object so .NET code can call it. Each method forwards one call
 * through the JNI bridge and returns the Java result as an int, double or string. None of the
 * query methods takes a molecule, so they all read whatever the Java object already holds.
 * setMolecule is the only member here that supplies one. Most calls name the Java method and its
 * JNI descriptor explicitly, while setMolecule passes the current method's reflection info to the
 * base class instead.
 */
namespace evtarix.calculations {
    public class ElementalAnalyser : java.lang.Object {
        public ElementalAnalyser() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal ElementalAnalyser(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal ElementalAnalyser(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        /// <summary>
        /// The descriptor "()I" means no arguments and an int result. The Java method is looked up
        /// by this name and descriptor together, so both must match the Java declaration.
        /// </summary>
        public virtual int atomCount() {
            return base.JNI.CallMethod<int>(base.JavaClass, base.JavaObject, "atomCount", "()I", System.Array.Empty<object>());
        }
        /// <summary>
        /// This overload uses the descriptor "(I)I". The int is boxed into the argument array and
        /// passed unchanged to the Java method of the same name.
        /// </summary>
        public virtual int atomCount(int z) {
            return base.JNI.CallMethod<int>(base.JavaClass, base.JavaObject, "atomCount", "(I)I", new object[]{z});
        }
        /// <summary>
        /// precision is passed unchanged as the single int in "(I)Ljava/lang/String;", and the Java
        /// string comes back as a .NET string.
        /// </summary>
        public virtual string composition(int precision) {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "composition", "(I)Ljava/lang/String;", new object[]{precision});
        }
        public virtual string dotDisconnectedFormula() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "dotDisconnectedFormula", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual string dotDisconnectedIsotopeFormula() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "dotDisconnectedIsotopeFormula", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual double exactMass() {
            return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "exactMass", "()D", System.Array.Empty<object>());
        }
        public virtual string formula() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "formula", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual string isotopeComposition(int precision) {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "isotopeComposition", "(I)Ljava/lang/String;", new object[]{precision});
        }
        public virtual string isotopeFormula() {
            return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "isotopeFormula", "()Ljava/lang/String;", System.Array.Empty<object>());
        }
        public virtual double mass() {
            return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "mass", "()D", System.Array.Empty<object>());
        }
        public virtual void setMolecule(evtarix.struc.MoleculeGraph mol) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mol});
        }
    }
}
