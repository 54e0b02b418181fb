/*
 * Bit set wrapper with constructors only. There is a default one, one that passes the requested
 * bit count nbits along with its MethodBase, and two that attach to existing references or
 * forwarded arguments.
 */
namespace java.util {
    public class BitSet : java.lang.Object, java.io.Serializable, java.lang.Cloneable {
        public BitSet()
           : base(System.Reflection.MethodBase.GetCurrentMethod()) {
        }

        public BitSet(int nbits)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), nbits) {
        }

        protected internal BitSet(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal BitSet(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }
    }
}
