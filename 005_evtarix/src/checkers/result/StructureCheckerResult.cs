namespace evtarix.checkers.result
{
    /// <summary>
    /// Java interface of the result of one check.
    /// </summary>
    public interface StructureCheckerResult
    {
    }
}
