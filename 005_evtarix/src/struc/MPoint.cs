/*
 * Point wrapper whose constructors hand their MethodBase and coordinates through MObject's
 * forwarding constructor. The two-coordinate, three-coordinate, DPoint3 and copy forms each pass
 * their own method.
 */
namespace evtarix.struc {
    public class MPoint : MObject {
        public MPoint(double x, double y) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{x, y}) {
        }
        public MPoint(double x, double y, double z) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{x, y, z}) {
        }
        public MPoint(DPoint3 p) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{p}) {
        }
        public MPoint(MPoint p) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{p}) {
        }
        protected internal MPoint(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        /// <summary>
        /// Lets subclasses forward their own method and arguments in the same way.
        /// </summary>
        protected MPoint(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
