namespace EvtaRix.NET.Base.Services
{
    using System;
    using EvtaRix.NET.Base.Logger;

    /// <summary>
    /// Logs and reports exceptions, as ExceptionHandler does.
    /// </summary>
    public interface IExceptionHandler
    {
        ILogger Logger { get; set; }
        void HandleException(Exception ex);
        void HandleException(string message, Exception ex);
        string BuildExceptionText(Exception exception);
    }
}
