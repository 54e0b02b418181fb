/*
 * Converts hydrogens between explicit atoms and implicit counts on a MoleculeGraph by calling
 * static Java methods, and returns each method's boolean result. The overloads that take flags
 * resolve the static method themselves: a temporary Hydrogenize supplies the JNI environment and
 * Java class, the method ID is looked up by name and descriptor, the arguments are packed
 * according to that descriptor, and the call is made. The single-argument overloads leave this
 * lookup to the reflection-based bridge.
 */
namespace evtarix.calculations.hydrogenize {
    public class Hydrogenize : java.lang.Object {
        protected internal Hydrogenize() {
        }
        protected internal Hydrogenize(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public static bool convertExplicitHToImplicit(evtarix.struc.MoleculeGraph m, int flags) {
            // This instance is used only to reach JNIEnv and JavaClass for the static lookup.
            Hydrogenize hydrogenize = new Hydrogenize();
            string signature = "(Levtarix/struc/MoleculeGraph;I)Z";
            java.JNI.JNIMethodIdRef methodId = hydrogenize.JNIEnv.GetStaticMethodID(hydrogenize.JavaClass, "convertExplicitHToImplicit", signature);
            // The array has one slot per parameter in the descriptor: two here and three in the
            // array overloads. It is passed by ref so that ParseParameters can fill it while
            // converting the arguments.
            java.JNI.JNIObjRef[] objRefs = new java.JNI.JNIObjRef[2];
            // m.JavaObject is passed rather than m, so a null m throws NullReferenceException here
            // before any Java call is made.
            return hydrogenize.JNIEnv.CallStaticBooleanMethod(hydrogenize.JavaClass, methodId, hydrogenize.JNI.ParseParameters(signature, ref objRefs, new object[]{m.JavaObject, flags}));
        }
        public static bool convertExplicitHToImplicit(evtarix.struc.MoleculeGraph m, evtarix.struc.MolAtom[] atoms, int flags) {
            Hydrogenize hydrogenize = new Hydrogenize();
            string signature = "(Levtarix/struc/MoleculeGraph;[Levtarix/struc/MolAtom;I)Z";
            java.JNI.JNIMethodIdRef methodId = hydrogenize.JNIEnv.GetStaticMethodID(hydrogenize.JavaClass, "convertExplicitHToImplicit", signature);
            java.JNI.JNIObjRef[] objRefs = new java.JNI.JNIObjRef[3];
            return hydrogenize.JNIEnv.CallStaticBooleanMethod(hydrogenize.JavaClass, methodId, hydrogenize.JNI.ParseParameters(signature, ref objRefs, new object[]{m.JavaObject, atoms, flags}));
        }
        public static bool convertImplicitHToExplicit(evtarix.struc.MoleculeGraph m, evtarix.struc.MolAtom[] atoms, int flags) {
            Hydrogenize hydrogenize = new Hydrogenize();
            string signature = "(Levtarix/struc/MoleculeGraph;[Levtarix/struc/MolAtom;I)Z";
            java.JNI.JNIMethodIdRef methodId = hydrogenize.JNIEnv.GetStaticMethodID(hydrogenize.JavaClass, "convertImplicitHToExplicit", signature);
            java.JNI.JNIObjRef[] objRefs = new java.JNI.JNIObjRef[3];
            return hydrogenize.JNIEnv.CallStaticBooleanMethod(hydrogenize.JavaClass, methodId, hydrogenize.JNI.ParseParameters(signature, ref objRefs, new object[]{m.JavaObject, atoms, flags}));
        }
        public static bool convertImplicitHToExplicit(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
        public static bool convertExplicitHToImplicit(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
    }
}
