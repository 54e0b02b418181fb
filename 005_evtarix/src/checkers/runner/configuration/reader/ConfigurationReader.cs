namespace evtarix.checkers.runner.configuration.reader
{
    /// <summary>
    /// Java interface of a reader of checker configurations.
    /// </summary>
    public interface ConfigurationReader
    {
    }
}
