/*
 * Immutable event data for a finished asynchronous operation, carrying the exception it ended
 * with, if any, and whether it was cancelled.
 */
using System;

namespace EvtaRix.NET.Base.Threading
{
    public class AsyncCompletedEventArgs : EventArgs
    {
        private readonly Exception error;
        private readonly bool cancelled;
        /// <summary>
        /// Note the order: the cancelled flag comes before the exception.
        /// </summary>
        public AsyncCompletedEventArgs(bool cancelled, Exception ex)
        {
            this.cancelled = cancelled;
            this.error = ex;
        }

        public Exception Error { get { return error; } }
        public bool Cancelled { get { return cancelled; } }
    }
}
