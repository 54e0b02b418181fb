namespace evtarix.checkers
{
    /// <summary>
    /// Java interface of a structure checker; implementations forward by reflected name, so the
    /// names mirror the Java methods.
    /// </summary>
    public interface StructureChecker
    {
        evtarix.checkers.result.StructureCheckerResult check(evtarix.struc.Molecule molecule);

        StructureChecker cloneItem();

        StructureCheckerDescriptor getDescriptor();

        string getName();

        string getDescription();

        StructureCheckerErrorType getErrorType();

        bool isAvailable();

        bool isValid();
    }
}
