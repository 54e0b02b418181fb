using EvtaRix.Marvin.Desktop.Core.Event;

namespace EvtaRix.Marvin.Desktop.Api.Event
{
    /// <summary>
    /// <see cref="EventType"/>-based custom event handler implementation for Marvin Api events.
    /// </summary>
    internal class MarvinApiEventHandler : AssociativeEventHandler<EventType, ChangeEventArgs>, IMarvinApiEventHandler
    {
        /// <summary>
        /// All keyed registration and raising is inherited from AssociativeEventHandler, keyed by
        /// EventType.
        /// </summary>
        public MarvinApiEventHandler()
        {
        }
    }
}
