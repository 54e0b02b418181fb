/*
 * A result type whose only public constructor builds the Java result from a checker, atoms, bonds,
 * a molecule and a WrongAngleBonds value, plus display texts and an icon.
 */
namespace evtarix.checkers.result {
    public class BondAngleCheckerResult : DefaultStructureCheckerResult {
        protected internal BondAngleCheckerResult() {
        }
        protected internal BondAngleCheckerResult(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal BondAngleCheckerResult(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
        /// <summary>
        /// The ten arguments are boxed in declaration order, and that is the order in which they
        /// reach the Java constructor. Reordering the parameters here would change which Java value
        /// each argument lands in.
        /// </summary>
        public BondAngleCheckerResult(StructureChecker source, java.util.List<evtarix.struc.MolAtom> atoms, java.util.List<evtarix.struc.MolBond> bonds, evtarix.struc.Molecule molecule, evtarix.calculations.clean.fixers.MoleculeCheckerFixer.WrongAngleBonds angleCheckerResult, string description, string name, string localMenuName, string helpText, javax.swing.Icon icon) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{source, atoms, bonds, molecule, angleCheckerResult, description, name, localMenuName, helpText, icon}) {
        }
    }
}
