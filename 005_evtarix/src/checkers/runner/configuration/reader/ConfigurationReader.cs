namespace evtarix.checkers.runner.configuration.reader
{
    /// <summary>
    /// Java interface of a reader of checker configurations.
    /// </summary>
    public interface ConfigurationReader
    {
        java.util.List<evtarix.checkers.StructureChecker> getCheckerList();

        java.util.Map<evtarix.checkers.StructureCheckerErrorType, evtarix.fixers.StructureFixer> getErrorTypeDefaultFixerMap();
    }
}
