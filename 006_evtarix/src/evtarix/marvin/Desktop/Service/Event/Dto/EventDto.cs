/*
 * Carries an event type name and its raw argument array read from the request string.
 */
namespace EvtaRix.Marvin.Desktop.Service.Event.Dto
{
    public class EventDto
    {
        public string EventType { get; set; }

        public object[] EventArgs { get; set; }
    }
}
