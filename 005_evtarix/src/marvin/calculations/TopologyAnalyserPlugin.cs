/*
 * Exposes topology queries of a Java calculator plugin. Every member forwards to the Java method
 * of the same name through the JNI helper, using a fixed descriptor. The descriptors fix both
 * argument and result types: "()I" and "(I)I" return ints, "()D" and "(I)D" return doubles, "(I)Z"
 * and "(II)Z" return booleans. Overloads such as getRingCount() and getRingCount(int) reach
 * different Java methods only because their descriptors differ, so each descriptor must match its
 * Java overload exactly.
 */
using System.Reflection;
using java.JNI;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class TopologyAnalyserPlugin
    /// </summary>
    public class TopologyAnalyserPlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class TopologyAnalyserPlugin
        /// </summary>
        public TopologyAnalyserPlugin() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java plugin reference instead of constructing a new one.
        /// </summary>
        protected internal TopologyAnalyserPlugin(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// The class keeps no fields, so nothing is cached here between calls; every value comes
        /// from the Java plugin at call time.
        /// </summary>
        public virtual int getAliphaticAtomCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAliphaticAtomCount", "()I");
        }

        /// <summary>
        /// Read as a 32-bit int, matching the Java int in the descriptor.
        /// </summary>
        public virtual int getAliphaticBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAliphaticBondCount", "()I");
        }

        /// <summary>
        /// No-argument form; the overload below narrows the count by ring size.
        /// </summary>
        public virtual int getAliphaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAliphaticRingCount", "()I");
        }

        /// <summary>
        /// size is boxed into the argument array and sent as the single Java int that "(I)I"
        /// declares.
        /// </summary>
        public virtual int getAliphaticRingCount(int size) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAliphaticRingCount", "(I)I", new object[] {size});
        }

        /// <summary>
        /// Aromatic counterpart of the aliphatic atom count, with the same no-argument descriptor.
        /// </summary>
        public virtual int getAromaticAtomCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAromaticAtomCount", "()I");
        }

        /// <summary>
        /// Same "()I" shape as the other counts; only the Java method name differs.
        /// </summary>
        public virtual int getAromaticBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAromaticBondCount", "()I");
        }

        /// <summary>
        /// The (int size) overload below selects a different Java method through its descriptor.
        /// </summary>
        public virtual int getAromaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAromaticRingCount", "()I");
        }

        /// <summary>
        /// Overload chosen by "(I)I", passing size as its only argument.
        /// </summary>
        public virtual int getAromaticRingCount(int size) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAromaticRingCount", "(I)I", new object[] {size});
        }

        public virtual int getAsymmetricAtomCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getAsymmetricAtomCount", "()I");
        }

        /// <summary>
        /// Returned through "()D", so the value keeps its fractional part as a C# double.
        /// </summary>
        public virtual double getBalabanIndex() {
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getBalabanIndex", "()D");
        }

        public virtual int getBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getBondCount", "()I");
        }

        public virtual int getCarboaromaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getCarboaromaticRingCount", "()I");
        }

        public virtual int getCarboRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getCarboRingCount", "()I");
        }

        public virtual int getChainAtomCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getChainAtomCount", "()I");
        }

        public virtual int getChainBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getChainBondCount", "()I");
        }

        public virtual int getChiralCenterCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getChiralCenterCount", "()I");
        }

        /// <summary>
        /// Integer result through "()I", like the ring and bond counts.
        /// </summary>
        public virtual int getCyclomaticNumber() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getCyclomaticNumber", "()I");
        }

        /// <summary>
        /// This wrapper does no range check on index; how an out-of-range value is handled is left
        /// to the Java method.
        /// </summary>
        public virtual int getDistanceDegree(int index) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getDistanceDegree", "(I)I", new object[] {index});
        }

        /// <summary>
        /// Same per-atom pattern as getDistanceDegree: one int in, one int out.
        /// </summary>
        public virtual int getEccentricity(int index) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getEccentricity", "(I)I", new object[] {index});
        }

        public virtual int getFragmentCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getFragmentCount", "()I");
        }

        public virtual int getFusedAliphaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getFusedAliphaticRingCount", "()I");
        }

        public virtual int getFusedAromaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getFusedAromaticRingCount", "()I");
        }

        public virtual int getFusedRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getFusedRingCount", "()I");
        }

        /// <summary>
        /// Double-valued like getBalabanIndex and getRandicIndex, not int-valued like the Wiener
        /// queries.
        /// </summary>
        public virtual double getHararyIndex() {
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getHararyIndex", "()D");
        }

        public virtual int getHeteroaromaticRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getHeteroaromaticRingCount", "()I");
        }

        public virtual int getHeteroRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getHeteroRingCount", "()I");
        }

        /// <summary>
        /// Returned as an int, unlike the double-valued Harary and Randic queries.
        /// </summary>
        public virtual int getHyperWienerIndex() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getHyperWienerIndex", "()I");
        }

        /// <summary>
        /// Per-atom variant taking an atom index; getLargestRingSize below takes no argument.
        /// </summary>
        public virtual int getLargestRingSizeOfAtom(int index) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getLargestRingSizeOfAtom", "(I)I", new object[] {index});
        }

        public virtual int getLargestRingSize() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getLargestRingSize", "()I");
        }

        public virtual int getLargestRingSystemSize() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getLargestRingSystemSize", "()I");
        }

        /// <summary>
        /// Int-valued through "()I", like the Wiener and Szeged queries.
        /// </summary>
        public virtual int getPlattIndex() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getPlattIndex", "()I");
        }

        public virtual double getRandicIndex() {
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getRandicIndex", "()D");
        }

        public virtual int getRingAtomCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingAtomCount", "()I");
        }

        public virtual int getRingBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingBondCount", "()I");
        }

        public virtual int getRingCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingCount", "()I");
        }

        /// <summary>
        /// Overload of getRingCount, reached through "(I)I" with size as its argument.
        /// </summary>
        public virtual int getRingCount(int size) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingCount", "(I)I", new object[] {size});
        }

        /// <summary>
        /// Takes an atom index, not a ring size, although it shares the "(I)I" descriptor with
        /// getRingCount(int).
        /// </summary>
        public virtual int getRingCountOfAtom(int index) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingCountOfAtom", "(I)I", new object[] {index});
        }

        public virtual int getRingSystemCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingSystemCount", "()I");
        }

        /// <summary>
        /// Size-filtered overload of getRingSystemCount, picked by its descriptor.
        /// </summary>
        public virtual int getRingSystemCount(int size) {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRingSystemCount", "(I)I", new object[] {size});
        }

        public virtual int getRotatableBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getRotatableBondCount", "()I");
        }

        /// <summary>
        /// Calculates the shortest path between two atoms of the molecule.</summary>
        /// <param name="index1">The index of the first atom.</param>
        /// <param name="index2">The index of the second atom.</param>
        /// <returns>the shortest path or -1 if the atoms are not in the same fragment.</returns>
        public virtual int getShortestPath(int index1, int index2) {
            // Both indices go into the argument array in order, matching the two ints of "(II)I";
            // swapping them changes which atom Java treats as first.
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getShortestPath", "(II)I", new object[] {index1, index2});
        }

        public virtual int getSmallestRingSize() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getSmallestRingSize", "()I");
        }

        public virtual int getSmallestRingSizeOfAtom(int index) {
            // Per-atom counterpart of getSmallestRingSize, taking an atom index.
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getSmallestRingSizeOfAtom", "(I)I", new object[] {index});
        }

        public virtual int getSmallestRingSystemSize() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getSmallestRingSystemSize", "()I");
        }

        public virtual int getStereoDoubleBondCount() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getStereoDoubleBondCount", "()I");
        }

        /// <summary>
        /// The only per-atom query here that returns a double, through the "(I)D" descriptor.
        /// </summary>
        public virtual double getStericEffectIndex(int index) {
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getStericEffectIndex", "(I)D", new object[] {index});
        }

        public virtual int getSzegedIndex() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getSzegedIndex", "()I");
        }

        public virtual int getWienerIndex() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getWienerIndex", "()I");
        }

        public virtual int getWienerPolarity() {
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getWienerPolarity", "()I");
        }

        public virtual bool isAromaticAtom(int index) {
            // The "(I)Z" descriptor returns a Java boolean, read as a C# bool.
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isAromaticAtom", "(I)Z", new object[] {index});
        }

        public virtual bool isAsymmetricAtom(int index) {
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isAsymmetricAtom", "(I)Z", new object[] {index});
        }

        public virtual bool isChainAtom(int index) {
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isChainAtom", "(I)Z", new object[] {index});
        }

        public virtual bool isChiralCenter(int index) {
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isChiralCenter", "(I)Z", new object[] {index});
        }

        /// <summary>
        /// Gives back if the given 2 atoms are connected with a path or not.</summary>
        /// <param name="index1">First atom&apos;s index.</param>
        /// <param name="index2">Second atom&apos;s index.</param>
        public virtual bool isConnected(int index1, int index2) {
            // Two atom indices in order, matching the two ints of "(II)Z".
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isConnected", "(II)Z", new object[] {index1, index2});
        }

        public virtual bool isConnectedGraph() {
            // Whole-molecule boolean query with no argument, unlike the per-atom tests around it.
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isConnectedGraph", "()Z");
        }

        public virtual bool isRingAtom(int index) {
            // Same one-int-in, bool-out pattern as the other per-atom tests.
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isRingAtom", "(I)Z", new object[] {index});
        }
    }
}
