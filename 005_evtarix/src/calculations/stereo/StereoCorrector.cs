/*
 * Static calls that pass a MoleculeGraph to Java routines that remove invalid enhanced stereo or
 * invalid wedges. Each call returns the boolean its Java routine reports, and the graph is its
 * only input.
 */
namespace evtarix.calculations.stereo {
    public class StereoCorrector : java.lang.Object {
        public StereoCorrector() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal StereoCorrector(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public static bool removeInvalidEnhancedStereo(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
        public static bool removeInvalidWedges(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
    }
}
