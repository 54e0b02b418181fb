/*
 * Wraps a Java stereochemistry object. Instance methods return counts, atom lists and stereo
 * descriptor strings for the molecule the Java object holds; setMolecule supplies that molecule
 * and getMolecule returns it. Static methods take the molecule directly and need no instance.
 * Every call goes through reflection-based dispatch, which receives the current method's
 * reflection info and the boxed arguments.
 */
namespace evtarix.calculations.stereo {
    public class Stereochemistry : java.lang.Object {
        public Stereochemistry() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal Stereochemistry(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public virtual int asymmetricAtomCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual int[] asymmetricAtoms() {
            return base.CallMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual int chiralCenterCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual int[] chiralCenters() {
            return base.CallMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// T is both the argument type and the type argument of CallStaticMethod, so the caller
        /// gets the result typed as the same MoleculeGraph subtype it passed in.
        /// </summary>
        public static T getEnantiomer<T>(T m) where T : evtarix.struc.MoleculeGraph {
            return java.JNI.JavaNativeInterface.CallStaticMethod<T>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
        public virtual evtarix.struc.MoleculeGraph getMolecule() {
            return base.CallMethod<evtarix.struc.MoleculeGraph>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// This static method and the one after it read no instance state; the graph is their only
        /// argument.
        /// </summary>
        public static int[] getPossibleAtomCenteredStereoAtoms(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
        public static int[] getPossibleAtomCenteredStereoAtomsWithNoParity(evtarix.struc.MoleculeGraph m) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m});
        }
        public virtual int[] graphInvariant() {
            return base.CallMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool isAsymmetricAtom(int a) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a});
        }
        public virtual bool isChiral() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool isChiralCenter(int a) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a});
        }
        public virtual void setMolecule(evtarix.struc.MoleculeGraph mol) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mol});
        }
        /// <summary>
        /// Each overload sends its own MethodBase, so the number of ints in the argument array, one
        /// or two, matches that overload's parameter list.
        /// </summary>
        public virtual string stereo(int a) {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a});
        }
        public virtual string stereo(int a1, int a2) {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a2});
        }
        public virtual int stereoDoubleBondCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// These hold the same values as StereoConstants.PARITY_ODD (1) and PARITY_EVEN (2).
        /// Because they are static fields rather than const, they are read at run time instead of
        /// being inlined at compile time.
        /// </summary>
        public static int ODD = 1;
        public static int EVEN = 2;
    }
}
