/*
 * Wraps a three-dimensional transform object held on the Java side. Every method packs its
 * arguments, in parameter order, into an object array and hands it to the base class's CallMethod
 * or CallVoidMethod together with its own MethodBase, so no matrix arithmetic runs in this class.
 * Overloads such as the two setTranslation forms are told apart by the MethodBase each passes.
 * Results come back typed through the generic argument, so determinant yields a double and clone a
 * CTransform3D.
 */
namespace evtarix.struc {
    public class CTransform3D : java.lang.Object, java.lang.Cloneable, java.io.Externalizable {
        /// <summary>
        /// These sixteen public fields are plain managed doubles; the methods of this wrapper never
        /// read or write them, so changing them does not alter the matrix held on the Java side.
        /// </summary>
        public double m00;
        public double m01;
        public double m02;
        public double m03;
        public double m10;
        public double m11;
        public double m12;
        public double m13;
        public double m20;
        public double m21;
        public double m22;
        public double m23;
        public double m30;
        public double m31;
        public double m32;
        public double m33;
        /// <summary>
        /// GetCurrentMethod is evaluated inside this constructor, so the base receives this
        /// constructor's own signature together with an empty argument list.
        /// </summary>
        public CTransform3D() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        /// <summary>
        /// Adopts a reference that already exists and passes no MethodBase. MDocument uses the same
        /// shape when it wraps references returned by its explicit JNI calls.
        /// </summary>
        protected internal CTransform3D(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        /// <summary>
        /// The source transform is the single argument; a null t still yields a one-element array
        /// holding null.
        /// </summary>
        public CTransform3D(CTransform3D t) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t}) {
        }
        public virtual CTransform3D clone() {
            return base.CallMethod<CTransform3D>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual double determinant() {
            return base.CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual double determinant2D() {
            return base.CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// Marked non-CLS-compliant because equals differs from System.Object.Equals only in letter
        /// case, and the CLS requires names to differ by more than case; the same holds for the
        /// one-argument equals and for toString.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual bool equals(CTransform3D ct, double epsylon) {
            // The other transform and the tolerance travel in that order, with the double boxed
            // into the array.
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{ct, epsylon});
        }
        [System.CLSCompliant(false)]
        public virtual bool equals(object o) {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{o});
        }
        public virtual double[] getEuler() {
            return base.CallMethod<double[]>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual double getScale() {
            return base.CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual int hashCode() {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// Returns nothing, and the managed fields stay untouched, so any effect can only be seen
        /// through later calls such as determinant or toString.
        /// </summary>
        public virtual void invert() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool is3d() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual bool isIdentity() {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        /// <summary>
        /// leftMul and mul take the same argument and differ only in the MethodBase they pass, so
        /// swapping the two calls changes which method runs.
        /// </summary>
        public virtual void leftMul(CTransform3D b) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{b});
        }
        public virtual void mul(CTransform3D b) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{b});
        }
        /// <summary>
        /// Like readExternal, these stream methods only hand the ObjectInput through; this class
        /// reads nothing from the stream itself.
        /// </summary>
        public virtual void read16doubles(java.io.ObjectInput input) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{input});
        }
        public virtual void read16floats(java.io.ObjectInput input) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{input});
        }
        public virtual void readExternal(java.io.ObjectInput input) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{input});
        }
        public virtual void @set(CTransform3D t) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{t});
        }
        /// <summary>
        /// The three angles are boxed in the order psi, theta, phi, and that order must match the
        /// parameter order of the target method.
        /// </summary>
        public virtual void setEuler(double psi, double theta, double phi) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{psi, theta, phi});
        }
        public virtual void setIdentity() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual void setRotation(double nx, double ny, double nz, double phi) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{nx, ny, nz, phi});
        }
        public virtual void setRotationCenter(DPoint3 o) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{o});
        }
        public virtual void setScale(double scale) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{scale});
        }
        /// <summary>
        /// This overload passes three separate coordinates, while the DPoint3 overload passes one
        /// point; each hands over its own MethodBase.
        /// </summary>
        public virtual void setTranslation(double x0, double y0, double z0) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{x0, y0, z0});
        }
        public virtual void setTranslation(DPoint3 p) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{p});
        }
        public virtual void setZero() {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        [System.CLSCompliant(false)]
        public virtual string toString() {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
        public virtual void transform(DPoint3 p) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{p});
        }
        /// <summary>
        /// The write methods mirror the read ones: the ObjectOutput is forwarded as the single
        /// argument, and nothing is written from the managed fields.
        /// </summary>
        public virtual void write16doubles(java.io.ObjectOutput output) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{output});
        }
        public virtual void write16floats(java.io.ObjectOutput output) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{output});
        }
        public virtual void writeExternal(java.io.ObjectOutput output) {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{output});
        }
    }
}
