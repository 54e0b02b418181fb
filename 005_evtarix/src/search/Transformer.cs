namespace evtarix.search
{
    /// <summary>
    /// Java interface of a transformer applied during a search.
    /// </summary>
    public interface Transformer
    {
    }
}
