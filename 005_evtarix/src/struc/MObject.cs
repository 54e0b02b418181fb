/*
 * Base wrapper for structure objects. It can be built from an existing reference, as a copy of
 * another object, or from three colours.
 */
namespace evtarix.struc {
    public class MObject : java.lang.Object, java.io.Serializable, java.lang.Cloneable {
        protected MObject() {
        }
        protected internal MObject(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        /// <summary>
        /// Forwarding constructor: subclasses such as MPoint pass their own MethodBase and
        /// arguments through it to the base.
        /// </summary>
        protected internal MObject(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        protected MObject(MObject o) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{o}) {
        }
        protected MObject(java.awt.Color c, java.awt.Color lc, java.awt.Color bg) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{c, lc, bg}) {
        }
        public virtual MObject clone() {
            return base.CallMethod<MObject>(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>());
        }
    }
}
