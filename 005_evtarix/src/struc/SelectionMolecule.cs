/*
 * Molecule subclass wrapper with a parameterless constructor and one that adopts an existing Java
 * reference.
 */
namespace evtarix.struc {
    public class SelectionMolecule : Molecule {
        public SelectionMolecule() : base(System.Reflection.MethodBase.GetCurrentMethod(), System.Array.Empty<object>()) {
        }
        protected internal SelectionMolecule(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
    }
}
