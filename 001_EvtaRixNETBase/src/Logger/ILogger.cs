/*
 * Logger with a settable level and a read-only log path and name. Debug needs a LoggingContext,
 * while Error takes a message with an optional context and exception in four combinations.
 * Disposal comes from IDisposable.
 */
using System;

namespace EvtaRix.NET.Base.Logger
{
    public interface ILogger : IDisposable
    {
        LoggingLevel Level{get;set;}     
        string LogFilePath { get; }
        string Name { get; }

        void Debug(LoggingContext context, string message);
        void Error(string message);
        void Error(string message, Exception exception);
        void Error(LoggingContext context, string message);
        void Error(LoggingContext context, string message, Exception exception);
    }
}
