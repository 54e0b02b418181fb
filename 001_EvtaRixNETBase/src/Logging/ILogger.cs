using System;

namespace EvtaRix.NET.Base.Logging
{
    public interface ILogger
    {
        LoggingLevel Level { get; set; }

        void Debug(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }
}
