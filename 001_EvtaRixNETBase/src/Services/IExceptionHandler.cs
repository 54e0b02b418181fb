namespace EvtaRix.NET.Base.Services
{
    using System;

    /// <summary>
    /// Logs and reports exceptions, as ExceptionHandler does.
    /// </summary>
    public interface IExceptionHandler
    {
        void HandleException(Exception ex);
        void HandleException(string message, Exception ex);
    }
}
