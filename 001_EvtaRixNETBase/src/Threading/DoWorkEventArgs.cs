/*
 * Event data for a background work handler: Argument is the input fixed at construction, Result
 * holds the handler's output, and Cancel, inherited from CancelEventArgs, flags cancellation.
 */
using System.ComponentModel;

namespace EvtaRix.NET.Base.Threading
{
    public class DoWorkEventArgs : CancelEventArgs
    {
        private readonly object argument;

        public DoWorkEventArgs(object objArgument)
        {
            argument = objArgument;
        }

        public object Argument { get { return argument; } }

        public object Result { get; set; }
    }
}
