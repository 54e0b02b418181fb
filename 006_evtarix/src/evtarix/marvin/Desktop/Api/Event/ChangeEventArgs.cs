using System;

namespace EvtaRix.Marvin.Desktop.Api.Event
{
    /// <summary>
    /// Contains the changes of the event.
    /// </summary>
    public class ChangeEventArgs: EventArgs
    {
        /// <summary>
        /// Array of changes.
        /// </summary>
        public Change[] Changes { get; }

        /// <summary>
        /// Stores the array reference without copying it; a null array is accepted.
        /// </summary>
        public ChangeEventArgs(Change[] changes)
        {
            Changes = changes;
        }
    }
}
