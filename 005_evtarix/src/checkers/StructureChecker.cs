namespace evtarix.checkers
{
    /// <summary>
    /// Java interface of a structure checker.
    /// </summary>
    public interface StructureChecker
    {
    }
}
