namespace evtarix.fixers
{
    /// <summary>
    /// Java interface of a structure fixer.
    /// </summary>
    public interface StructureFixer
    {
        bool fix(evtarix.checkers.result.StructureCheckerResult scr);

        StructureFixerDescriptor getDescriptor();

        string getName();

        string getDescription();
    }
}
