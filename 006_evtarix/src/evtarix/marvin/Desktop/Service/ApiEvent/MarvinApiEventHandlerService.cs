/*
 * Exposes "apiEventHandler" to editor script. Handle deserializes a JSON event into an ApiEventDto
 * and forwards its type and changes to the IMarvinApiEventHandler as ChangeEventArgs. Conversion
 * or dispatch errors are logged and then thrown again to the script caller.
 */
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Service.ApiEvent.Dto;
using EvtaRix.Marvin.Desktop.Service.Request;
using log4net;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace EvtaRix.Marvin.Desktop.Service.ApiEvent
{
    /// <summary>
    /// WebView2 host objects must be COM-visible. AutoDual also exposes the public members so that
    /// script can call them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class MarvinApiEventHandlerService
    {
        public string HostObjectName => "apiEventHandler";

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IRequestConverter requestConverter;
        private readonly IMarvinApiEventHandler marvinApiEventHandler;

        public MarvinApiEventHandlerService(IRequestConverter requestConverter, IMarvinApiEventHandler marvinApiEventHandler)
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.marvinApiEventHandler = marvinApiEventHandler ?? throw new ArgumentNullException(nameof(marvinApiEventHandler));
        }

        public void Handle(string request)
        {
            try
            {
                ApiEventDto apiEventDto = requestConverter.Convert<ApiEventDto>(request);
                RaiseEvent(apiEventDto.EventType, apiEventDto.Changes);
            }
            catch (Exception e)
            {
                log.Error($"Error handling event: {e.Message}");
                throw e;
            }
        }

        private void RaiseEvent(EventType eventType, Change[] changes)
        {
            // Each change is formatted with its ToString. When there are no changes, the log reads
            // "none".
            log.Debug($"Raising event with type {eventType}, passing arguments: " + 
                      (changes != null ? string.Join(",", changes.Select(c => c.ToString())) : "none"));

            // A null Changes array becomes an empty array, so event handlers never receive null.
            marvinApiEventHandler.RaiseEvent(eventType, new ChangeEventArgs(changes ?? Array.Empty<Change>()));
        }
    }
}
