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

        public SimpleFileLogger() : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvtaRix", "Evtarix .NET", "Java.JNI.log"))
        {
        }

        public SimpleFileLogger(string logFilePath, LoggingLevel level = LoggingLevel.Error)
        {
            this.LogFilePath = logFilePath;
            this.Level = level;
        }

        public string LogFilePath { get; }

        public LoggingLevel Level { get; set; }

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
                Directory.CreateDirectory(Path.GetDirectoryName(this.LogFilePath));
                File.AppendAllText(this.LogFilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level.ToString().ToUpperInvariant()} {message}{Environment.NewLine}");
            }
        }
    }
}
