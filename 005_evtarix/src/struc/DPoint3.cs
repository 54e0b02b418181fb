namespace evtarix.struc {
    public class DPoint3 : java.lang.Object {
        /// <summary>
        /// Parameterless constructor that creates no Java object, left to subclasses that attach
        /// one later.
        /// </summary>
        protected DPoint3() {
        }
        /// <summary>
        /// Passes the current method together with the existing reference to the base constructor,
        /// as TableInfo and NoStructure do; most wrappers pass the reference alone.
        /// </summary>
        protected internal DPoint3(java.JNI.JNIObjRef javaObject) : base(System.Reflection.MethodBase.GetCurrentMethod(), javaObject) {
        }
        public DPoint3(double x, double y, double z) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{x, y, z}) {
        }
        /// <summary>
        /// Each coordinate read is a separate JNI field fetch, so a loop over many points pays that
        /// cost three times per point.
        /// </summary>
        public virtual double x {
            get {
                return base.GetField<double>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
        public virtual double y {
            get {
                return base.GetField<double>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
        public virtual double z {
            get {
                return base.GetField<double>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
    }
}
