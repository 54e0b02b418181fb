namespace evtarix.checkers.runner
{
    /// <summary>
    /// Java interface of a runner that checks a molecule with a set of checkers and fixes it.
    /// </summary>
    public interface CheckerRunner
    {
        void setMolecule(evtarix.struc.Molecule m);

        java.util.List<evtarix.checkers.result.StructureCheckerResult> checkAndWait();

        bool fix();

        bool fix(evtarix.checkers.result.StructureCheckerResult scr);

        java.util.List<evtarix.fixers.StructureFixer> getFixers(evtarix.checkers.result.StructureCheckerResult scr);

        java.util.List<evtarix.checkers.StructureChecker> getCheckerConfiguration();
    }
}
