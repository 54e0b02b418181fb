namespace EvtaRix.NET.Base.Logging
{
    /// <summary>
    /// Levels rise with severity: a logger writes the messages at or above its own level.
    /// </summary>
    public enum LoggingLevel
    {
        Trace,
        Debug,
        Info,
        Error
    }
}
