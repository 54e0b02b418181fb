/*
 * Completion event data that adds the work's result to the error and cancellation flag. Its
 * constructor takes result, exception and cancelled, and reorders them for the base.
 */
using System;

namespace EvtaRix.NET.Base.Threading
{
    public class RunWorkerCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object result;

        public RunWorkerCompletedEventArgs(object objResult, Exception exException, bool bCancel)
            : base(bCancel, exException)
        {
            result = objResult;
        }

        public object Result { get { return result; } }
    }
}
