/*
 * A result type whose only public constructor builds the Java result from a checker, atoms, bonds,
 * a molecule and a WrongLengthBonds value, plus display texts and an icon.
 */
namespace evtarix.checkers.result {
    public class BondLengthCheckerResult : DefaultStructureCheckerResult {
        protected internal BondLengthCheckerResult() {
        }
        protected internal BondLengthCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal BondLengthCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        /// <summary>
        /// The arguments are boxed in declaration order and reach the Java constructor in that
        /// order. wrongLengthBonds comes from MoleculeCheckerFixer, which only wraps existing Java
        /// objects.
        /// </summary>
        public BondLengthCheckerResult(StructureChecker source, java.util.List<evtarix.struc.MolAtom> atoms, java.util.List<evtarix.struc.MolBond> bonds, evtarix.struc.Molecule molecule, evtarix.calculations.clean.fixers.MoleculeCheckerFixer.WrongLengthBonds wrongLengthBonds, string description, string name, string localMenuName, string helpText, javax.swing.Icon icon) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{source, atoms, bonds, molecule, wrongLengthBonds, description, name, localMenuName, helpText, icon}) {
        }
    }
}
