namespace evtarix.marvin.io.formats
{
    /// <summary>
    /// Java interface of import options.
    /// </summary>
    public interface ImportOptions
    {
    }
}
