namespace evtarix.core.util.differ
{
    /// <summary>
    /// Java interface that compares two molecule graphs.
    /// </summary>
    public interface Differ
    {
    }
}
