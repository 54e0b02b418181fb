namespace evtarix.checkers.result
{
    /// <summary>
    /// Java interface of a result from an external checker, which adds an error code.
    /// </summary>
    public interface ExternalStructureCheckerResult : StructureCheckerResult
    {
    }
}
