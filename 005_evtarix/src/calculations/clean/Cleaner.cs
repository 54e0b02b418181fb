/*
 * Static entry points that pass a MoleculeGraph and an int dimension to the Java clean routine and
 * return its boolean result. The three-argument overload also passes an option string.
 */
namespace evtarix.calculations.clean {
    public class Cleaner : java.lang.Object {
        public Cleaner() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal Cleaner(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public static bool clean(evtarix.struc.MoleculeGraph mg, int dim) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mg, dim});
        }
        public static bool clean(evtarix.struc.MoleculeGraph mg, int dim, string opts) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mg, dim, opts});
        }
    }
}
