/*
 * Reports exceptions. The two-argument HandleException logs through the optional Logger and then
 * shows a dialog, while the one-argument form only shows the dialog with the exception's own
 * message. The dialog step does nothing unless a subclass overrides it.
 */
using EvtaRix.NET.Base.Logger;
using System;

namespace EvtaRix.NET.Base.Services
{
    public class ExceptionHandler : IExceptionHandler
    {
        public ExceptionHandler()
        {

        }

        public ILogger Logger { get; set; }

        public void HandleException(Exception ex)
        {
            ShowExceptionDialog(ex.Message, ex);
        }

        public void HandleException(string message, Exception ex)
        {
            if (Logger != null)
            {
                // A logging failure is swallowed so the dialog step still runs.
                try
                {
                    Logger.Error(message, ex);
                }
                catch
                {
                }
            }

            ShowExceptionDialog(message, ex);
        }

        protected virtual void ShowExceptionDialog(string message, Exception exception)
        {
        }

        /// <summary>
        /// Produces text for the exception and each of its inner exceptions through
        /// ExceptionStringBuilder.
        /// </summary>
        public string BuildExceptionText(Exception exception)
        {
            ExceptionStringBuilder builder = new ExceptionStringBuilder(exception);
            builder.Build();
            return builder.Text();
        }
    }
}
