using System;
using System.IO;

namespace EvtaRix.NET.Base.Logging
{
    /// <summary>
    /// Appends time-stamped lines to a log file; messages below Level are skipped.
    /// </summary>
    public class SimpleFileLogger : IFileLogger
    {
        private readonly object _synch = new object();
        private readonly string _logFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvtaRix", "Evtarix .NET", "Java.JNI.log");

        public LoggingLevel Level { get; set; } = LoggingLevel.Error;

        public void Debug(string message)
        {
            this.Write(LoggingLevel.Debug, message);
        }

        public void Error(string message)
        {
            this.Write(LoggingLevel.Error, message);
        }

        public void Error(string message, Exception exception)
        {
            this.Write(LoggingLevel.Error, $"{message} {exception}");
        }

        private void Write(LoggingLevel level, string message)
        {
            if (level < this.Level)
            {
                return;
            }
            lock (this._synch)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(this._logFilePath));
                File.AppendAllText(this._logFilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level.ToString().ToUpperInvariant()} {message}{Environment.NewLine}");
            }
        }
    }
}
