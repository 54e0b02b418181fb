namespace evtarix.checkers.result
{
    /// <summary>
    /// Java interface of the result of one check.
    /// </summary>
    public interface StructureCheckerResult
    {
        java.util.List<evtarix.struc.MolAtom> getAtoms();

        java.util.List<evtarix.struc.MolBond> getBonds();

        evtarix.struc.Molecule getMolecule();

        evtarix.checkers.StructureCheckerErrorType getErrorType();

        string getName();

        string getDescription();

        string getHelpText();

        string getLocalMenuName();
    }
}
