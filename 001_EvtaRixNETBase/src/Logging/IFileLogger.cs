namespace EvtaRix.NET.Base.Logging
{
    /// <summary>
    /// A logger that writes to a file.
    /// </summary>
    public interface IFileLogger : ILogger
    {
    }
}
