/*
 * Wraps a document object held on the Java side and reached through JNI. Most methods pass their
 * own MethodBase and a boxed argument array to the base helpers. The clearCheckerMarks, isEmpty,
 * removeColorsFromMolecules and setGUIPropertyContainer calls instead name the Java method and its
 * JNI descriptor through base.JNI. Three object getters look up a method id on JNIEnv and wrap the
 * returned reference themselves. The nested CheckerMark wraps atoms, bonds and a colour in the
 * same forwarding style, and getCheckerMarks hands such marks back as an array.
 */
namespace evtarix.struc {
    public class MDocument : java.lang.Object, java.io.Serializable, MTransformable {
        /// <summary>
        /// These are compile-time int constants with the values 0, 1 and 2. Being const, they are
        /// copied into calling assemblies, so changing one means rebuilding those callers.
        /// </summary>
        public const int SETCOLOR_DEFAULT = 0;
        public const int SETCOLOR_SPECIFIED = 1;
        public const int SETCOLOR_COLORLESS = 2;
        protected internal MDocument() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal MDocument(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        public MDocument(MDocument doc) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doc}) {
        }
        /// <summary>
        /// Protected overload that adds a flag. The cloneobjs value is boxed into the array after
        /// doc, matching the parameter order.
        /// </summary>
        protected MDocument(MDocument doc, bool cloneobjs) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doc, cloneobjs}) {
        }
        public MDocument(MoleculeGraph m) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{m}) {
        }
        public virtual void addCheckerMark(MDocument.CheckerMark mark) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{mark});
        }
        public virtual void clearCheckerMarks() {
            // The name and the descriptor "()V" (no parameters, void return) are written by hand
            // and must match the Java method exactly, or the lookup fails at run time.
            base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "clearCheckerMarks", "()V", System.Array.Empty<object>());
        }
        public virtual MDocument.CheckerMark[] getCheckerMarks() {
            return base.CallMethod<MDocument.CheckerMark[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual int getConnectedObjectCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual MPropertyContainer getGUIPropertyContainer() {
            string methodName = "getGUIPropertyContainer";
            string signature = "()Levtarix/struc/MPropertyContainer;";
            // The method id is looked up again on every call; nothing is cached in this class.
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            java.JNI.JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>());
            // A Java null comes back as a zero handle. Testing both a null wrapper and a zero
            // pointer turns that case into a C# null rather than an MPropertyContainer around an
            // empty reference.
            if (result == null || result.getUnsafe() == System.IntPtr.Zero) {
                return null;
            }
            return new MPropertyContainer(result);
        }
        public virtual int getObjectCount() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual java.util.List<MObject> getAllObjects() {
            // The result is fetched as a plain java.lang.Object, and only its JavaObject reference
            // is rewrapped as a JniList<MObject> for the caller.
            return new java.util.JniList<MObject>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()).JavaObject);
        }
        public virtual MoleculeGraph getMainMoleculeGraph() {
            string methodName = "getMainMoleculeGraph";
            string signature = "()Levtarix/struc/MoleculeGraph;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            java.JNI.JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>());
            // This uses the same zero-handle test as getGUIPropertyContainer, so a Java null
            // result becomes a C# null rather than a MoleculeGraph wrapper.
            if (result == null || result.getUnsafe() == System.IntPtr.Zero) {
                return null;
            }
            return new MoleculeGraph(result);
        }
        public virtual MObject getObjectContainingSelection() {
            return base.CallMethod<MObject>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool isAtomSetColorModeSet() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool isEmpty() {
            // The descriptor "()Z" names a Java boolean return, which is read back as a C# bool.
            return base.JNI.CallMethod<bool>(base.JavaClass, base.JavaObject, "isEmpty", "()Z", System.Array.Empty<object>());
        }
        public virtual MPropertyContainer properties() {
            string methodName = "properties";
            string signature = "()Levtarix/struc/MPropertyContainer;";
            java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, signature);
            // This does the same method-id lookup as the getters above, but the returned reference
            // is passed straight to the MPropertyContainer constructor.
            return new MPropertyContainer(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, System.Array.Empty<java.JNI.JValue>()));
        }
        public virtual void removeColorsFromMolecules() {
            base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "removeColorsFromMolecules", "()V", System.Array.Empty<object>());
        }
        public virtual void setGUIPropertyContainer(MPropertyContainer gpc) {
            // The descriptor names the parameter's Java class in the L...; form, so renaming or
            // moving MPropertyContainer on the Java side means editing this string.
            base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setGUIPropertyContainer", "(Levtarix/struc/MPropertyContainer;)V", new object[]{gpc});
        }
        public virtual int getAtomSetColorMode(int seq) {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{seq});
        }
        public virtual void setAtomSetColorMode(int seq, int m) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{seq, m});
        }
        /// <summary>
        /// The four transform overloads share one name. Each passes its own MethodBase and boxes
        /// its parameters in declaration order, so in the last overload textBoxT sits second and
        /// opts third.
        /// </summary>
        public virtual void transform(CTransform3D t) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t});
        }
        public virtual void transform(CTransform3D t, int opts) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t, opts});
        }
        public virtual void transform(CTransform3D t, int opts, CTransform3D trot) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t, opts, trot});
        }
        public virtual void transform(CTransform3D t, CTransform3D textBoxT, int opts, CTransform3D trot) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t, textBoxT, opts, trot});
        }
        public virtual void clear() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// Returns an untyped java.lang.Object, whereas cloneDocument asks the base for an
        /// MDocument directly.
        /// </summary>
        public virtual java.lang.Object clone() {
            return base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual MDocument cloneDocument() {
            return base.CallMethod<MDocument>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual Molecule cloneMainMolecule() {
            return base.CallMethod<Molecule>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual MoleculeGraph cloneMainMoleculeGraph() {
            return base.CallMethod<MoleculeGraph>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual void cloneSets(MDocument doc) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doc});
        }
        /// <summary>
        /// Unlike the other methods, this one is protected and non-virtual. Its name is kept as
        /// spelled, because renaming it would change the MethodBase it passes.
        /// </summary>
        protected void cloneTemporraryObjects(MDocument doc) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doc});
        }
        /// <summary>
        /// The two contains overloads differ only by parameter type; a null argument is still boxed
        /// into a one-element array.
        /// </summary>
        public virtual bool contains(MDocument doc) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{doc});
        }
        public virtual bool contains(MObject o) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{o});
        }
        /// <summary>
        /// Nested wrapper that pairs atom and bond arrays with a colour and returns each of them
        /// typed through its getters.
        /// </summary>
        public class CheckerMark : java.lang.Object {
            /// <summary>
            /// The arrays and the colour are passed in the order atoms, bonds, color.
            /// </summary>
            public CheckerMark(MolAtom[] atoms, MolBond[] bonds, java.awt.Color color) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{atoms, bonds, color}) {
            }
            protected internal CheckerMark(java.JNI.JNIObjRef javaObject) : base(javaObject) {
            }
            public virtual MolAtom[] getAtoms() {
                return base.CallMethod<MolAtom[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
            }
            public virtual MolBond[] getBonds() {
                return base.CallMethod<MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
            }
            public virtual java.awt.Color getColor() {
                return base.CallMethod<java.awt.Color>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
            }
        }
    }
}
