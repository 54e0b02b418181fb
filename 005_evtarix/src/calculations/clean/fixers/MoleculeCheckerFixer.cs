/*
 * Wraps a Java checker-fixer object and declares two nested Java-backed types. WrongLengthBonds
 * and WrongAngleBonds have no public constructor, so .NET code only obtains them by wrapping
 * existing Java objects. They are the values that the bond length and bond angle result
 * constructors take.
 */
namespace evtarix.calculations.clean.fixers {
    public class MoleculeCheckerFixer : java.lang.Object {
        public MoleculeCheckerFixer() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal MoleculeCheckerFixer(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal MoleculeCheckerFixer(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        public class WrongLengthBonds : java.lang.Object {
            protected internal WrongLengthBonds(java.JNI.JNIObjRef javaObject) : base(javaObject) {
            }
            protected internal WrongLengthBonds(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
            }
        }
        public class WrongAngleBonds : java.lang.Object {
            protected internal WrongAngleBonds(java.JNI.JNIObjRef javaObject) : base(javaObject) {
            }
            protected internal WrongAngleBonds(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
            }
        }
    }
}
