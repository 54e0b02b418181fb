/*
 * An editor event: its type and the changes it carries. Changes may be null.
 */
using EvtaRix.Marvin.Desktop.Api;

namespace EvtaRix.Marvin.Desktop.Service.ApiEvent.Dto
{
    public class ApiEventDto
    {
        public EventType EventType { get; set; }

        public Change[] Changes { get; set; }
    }
}
