namespace evtarix.core.util.differ
{
    /// <summary>
    /// Java interface of one difference found by a Differ.
    /// </summary>
    public interface DifferenceObject
    {
    }
}
