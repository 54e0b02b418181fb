using EvtaRix.Marvin.Desktop.Core.Event;

namespace EvtaRix.Marvin.Desktop.Api.Event
{
    /// <summary>
    /// <see cref="EventType"/>-based event handler container for Marvin Api events.
    /// </summary>
    public interface IMarvinApiEventHandler : IAssociativeEventHandler<EventType, ChangeEventArgs>
    {
    }
}
