namespace EvtaRix.Marvin.Desktop.Core.Event
{
    /// <summary>
    /// Event handler container where every event is identified by an event name.
    /// </summary>
    public interface INamedEventHandler : IAssociativeEventHandler<string>
    {
    }
}
