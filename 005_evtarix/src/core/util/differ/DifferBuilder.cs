namespace evtarix.core.util.differ
{
    /// <summary>
    /// Java interface that builds a Differ.
    /// </summary>
    public interface DifferBuilder
    {
    }
}
