namespace evtarix.standardizer.configuration.reader
{
    /// <summary>
    /// Java interface of a reader of standardizer configurations.
    /// </summary>
    public interface StandardizerConfigurationReader
    {
    }
}
