/*
 * Exposes a bond object that lives on the Java side to C# code. Each member forwards to that Java
 * object through JNI and returns the converted result, and the class declares no fields of its
 * own. Instance members pass the reflection handle of the calling member and a boxed argument
 * array to the inherited CallMethod or CallVoidMethod. Static members pass the same to
 * JavaNativeInterface.CallStaticMethod, because there is no instance to call through. The
 * constants describe bit fields packed into one int flag word.
 */
namespace evtarix.struc {
    public class MolBond : java.lang.Object, java.io.Serializable {
        public const double CCLENGTH = 1.54;
        /// <summary>
        /// HASHED equals int.MinValue, bit 31, which is the sign bit, so any flag word carrying it
        /// is negative; test it with (flags &amp; HASHED) != 0 rather than comparing against zero.
        /// </summary>
        public const int HASHED = -2147483648;
        /// <summary>
        /// BOLD is bit 30, that is 1 &lt;&lt; 30.
        /// </summary>
        public const int BOLD = 1073741824;
        /// <summary>
        /// SETSEQ_MAX and SETSEQ_OFF together give a six-bit field at bits 24 to 29; for example, 5
        /// stored there is 5 &lt;&lt; 24 = 83886080, and 63 &lt;&lt; 24 stays below BOLD, so the
        /// two do not overlap.
        /// </summary>
        public const int SETSEQ_MAX = 63;
        public const int SETSEQ_OFF = 24;
        /// <summary>
        /// REACTING_CENTER_MASK is 0xF000, bits 12 to 15. The RC_ values below are the codes 1 to 7
        /// shifted left by 12; for example, RC_CHANGE is 3 &lt;&lt; 12 = 12288. Compare the masked
        /// value for equality, because RC_UNMAPPED (7 &lt;&lt; 12) shares bits with every other
        /// code.
        /// </summary>
        public const int REACTING_CENTER_MASK = 61440;
        public const int RC_UNMAPPED = 28672;
        public const int RC_NOT_MODIFIED = 24576;
        public const int RC_NOT_CENTER = 20480;
        public const int RC_MAKE_AND_CHANGE = 16384;
        public const int RC_CHANGE = 12288;
        public const int RC_MAKE_OR_BREAK = 8192;
        public const int RC_REACTING_CENTER = 4096;
        /// <summary>
        /// TOPOLOGY_MASK is 0xC00, bits 10 and 11; RING uses bit 10 and CHAIN uses bit 11.
        /// </summary>
        public const int TOPOLOGY_MASK = 3072;
        public const int TOPOLOGY_CHAIN = 2048;
        public const int TOPOLOGY_RING = 1024;
        public const int CONJUGATED = 8;
        /// <summary>
        /// STEREO2_CARE is bit 9, the highest bit inside STEREO_MASK.
        /// </summary>
        public const int STEREO2_CARE = 512;
        /// <summary>
        /// STEREO1_MASK covers bits 4 and 5. WAVY equals the mask itself, that is UP | DOWN, so
        /// (flags &amp; UP) != 0 is also true for WAVY; compare (flags &amp; STEREO1_MASK) for
        /// equality instead.
        /// </summary>
        public const int STEREO1_MASK = 48;
        public const int WAVY = 48;
        public const int DOWN = 32;
        public const int UP = 16;
        /// <summary>
        /// From HYDROGEN down to ANY, these are small integer codes read after masking with
        /// TYPE_MASK, not single bits. For example, SINGLE_OR_AROMATIC (6) and DOUBLE_OR_AROMATIC
        /// (7) both contain the AROMATIC bit 4, so an AND test against AROMATIC would match all
        /// three.
        /// </summary>
        public const int HYDROGEN = 10;
        public const int COORDINATE = 9;
        /// <summary>
        /// STEREO_MASK is 0x3F0, bits 4 to 9, which includes both STEREO1_MASK and STEREO2_CARE.
        /// </summary>
        public const int STEREO_MASK = 1008;
        public const int DOUBLE_OR_AROMATIC = 7;
        public const int SINGLE_OR_AROMATIC = 6;
        public const int SINGLE_OR_DOUBLE = 5;
        public const int AROMATIC = 4;
        /// <summary>
        /// TYPE_MASK keeps the low four bits, so type codes range from 0 to 15.
        /// </summary>
        public const int TYPE_MASK = 15;
        public const int ANY = 0;
        /// <summary>
        /// Passes nothing to the base constructor; it is reachable only from subclasses or this
        /// assembly.
        /// </summary>
        protected internal MolBond() {}
        /// <summary>
        /// Hands an existing JNI reference to the base class instead of a constructor handle, so
        /// the wrapper attaches to a Java object that already exists.
        /// </summary>
        protected internal MolBond(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
        /// <summary>
        /// Lets a subclass forward its own constructor handle and arguments unchanged.
        /// </summary>
        protected internal MolBond(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
        /// <summary>
        /// The only thing telling the dispatcher which operation to run is the MethodBase of the
        /// calling member. The C# name and parameter types of every member here therefore carry
        /// that meaning, and changing a signature changes what is looked up.
        /// </summary>
        public MolBond(MolAtom a1, MolAtom a2) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a2}) {}
        /// <summary>
        /// The int flag is boxed as the third element of the argument array.
        /// </summary>
        public MolBond(MolAtom a1, MolAtom a2, int f) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a2, f}) {}
        /// <summary>
        /// Takes another bond as the single argument; only subclasses can call it.
        /// </summary>
        protected MolBond(MolBond b) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{b}) {}
        public virtual int calcOrderFromLength() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int calcOrderFromValence() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int calcStereo2() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int calcStereo2(MolAtom atom1, MolAtom atom4) {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atom1, atom4});
        }
        /// <summary>
        /// This overload is static and takes all four atoms explicitly, so it goes through
        /// CallStaticMethod with no receiver, unlike the two instance overloads above.
        /// </summary>
        public static int calcStereo2(MolAtom atom1, MolAtom atom2, MolAtom atom3, MolAtom atom4) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atom1, atom2, atom3, atom4});
        }
        public virtual void clearProperties() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual object clone() {
            return base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual MolBond cloneBond(MolAtom a1, MolAtom a2) {
            return base.CallMethod<MolBond>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a2});
        }
        public virtual bool containsPropertyKey(string key) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{key});
        }
        /// <summary>
        /// Static as well: it takes the two atomic numbers, the type and the dimension as plain
        /// ints and needs no bond instance.
        /// </summary>
        public static double desiredLength(int atno1, int atno2, int type, int dim) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atno1, atno2, type, dim});
        }
        public virtual MolAtom getAtom1() {
            return base.CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual MolAtom getAtom2() {
            return base.CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual BondType getBondType() {
            return base.CallMethod<BondType>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual MolAtom getCTAtom1() {
            return base.CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual MolAtom getCTAtom4() {
            return base.CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int getFlags() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual double getLength() {
            return base.CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Returned typed as java.lang.Object, so callers receive the wrapper and not a .NET lock
        /// object.
        /// </summary>
        protected virtual java.lang.Object getLock() {
            return base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual MolAtom getOtherAtom(MolAtom atom) {
            return base.CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atom});
        }
        public virtual MoleculeGraph getParent() {
            return base.CallMethod<MoleculeGraph>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The value comes back typed as object; callers must cast it to the type they expect.
        /// </summary>
        public virtual object getProperty(string key) {
            return base.CallMethod<object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{key});
        }
        public virtual string getQuerystr() {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int getSetSeq() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual int getStereo1(MolAtom o) {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{o});
        }
        /// <summary>
        /// CLSCompliant(false) is required because getType differs from the inherited GetType only
        /// in letter case, which CLS rules do not allow.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual int getType() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool haveEqualProperties(MolBond b) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{b});
        }
        public virtual bool isBold() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool isCollinear(MolAtom atom) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atom});
        }
        public virtual bool isConjugated() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool isCoordinate() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool isHashed() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool isPositionVariation() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual bool isQuery() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        protected virtual bool overridesAtMerge(MolBond e) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{e});
        }
        public virtual int propertyCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual java.util.Set<string> propertyKeySet() {
            // The call returns a java.lang.Object, whose JavaObject reference is wrapped in
            // JniSet; the set stays a JNI-backed reference and is not turned into a .NET
            // collection.
            return new java.util.JniSet<string>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod()).JavaObject);
        }
        /// <summary>
        /// Uses the same wrapping as propertyKeySet, but each element is typed as a
        /// string-to-object map.
        /// </summary>
        public virtual java.util.Set<java.util.Map<string, object>> propertySet() {
            return new java.util.JniSet<java.util.Map<string, object>>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod()).JavaObject);
        }
        public virtual void putProperty(string key, object value) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{key, value});
        }
        public virtual object removeProperty(string key) {
            return base.CallMethod<object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{key});
        }
        public virtual void setFlags(int f) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{f});
        }
        /// <summary>
        /// The mask travels as a second boxed int after the flag value.
        /// </summary>
        public virtual void setFlags(int f, int mask) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{f, mask});
        }
        public virtual void setSetSeq(int g) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{g});
        }
        public virtual void setStereo2Flags(MolAtom a1, MolAtom a4, int stereo2) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a4, stereo2});
        }
        public virtual void setType(int t) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t});
        }
        public virtual bool stepWedge() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The array is placed as a single element of the object array, so it reaches the
        /// dispatcher as one argument instead of being spread out as params.
        /// </summary>
        public static bool stepWedge(MolBond[] bs) {
            return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{bs});
        }
        public virtual void swap() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Marked CLSCompliant(false) for the same reason as getType: toString clashes with
        /// ToString by case alone.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual string toString() {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The two atoms and the int are boxed in that order, and the int result is returned
        /// unchanged.
        /// </summary>
        public virtual int transformCT(MolAtom a1, MolAtom a4, int f) {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{a1, a4, f});
        }
    }
}
