namespace evtarix.standardizer.configuration.reader
{
    /// <summary>
    /// Java interface of a reader of standardizer configurations.
    /// </summary>
    public interface StandardizerConfigurationReader
    {
        evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration();

        void setPath(string str);
    }
}
