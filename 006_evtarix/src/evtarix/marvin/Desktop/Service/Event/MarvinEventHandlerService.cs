/*
 * Receives event requests over COM and forwards them to named event handlers. The constructor
 * registers each name and handler pair with the INamedEventHandler. Handle then converts the
 * request string into an EventDto and raises the event of that type with its arguments wrapped in
 * MarvinEditorEventArgs. The arguments are logged at debug level first. Any failure in conversion
 * or raising is logged and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using EvtaRix.Marvin.Desktop.Core.Event;
using EvtaRix.Marvin.Desktop.Service.Event.Dto;
using EvtaRix.Marvin.Desktop.Service.Request;
using log4net;
using MethodBase = System.Reflection.MethodBase;

namespace EvtaRix.Marvin.Desktop.Service.Event
{
    /// <summary>
    /// ComVisible together with AutoDual exposes the public members through a dual COM class
    /// interface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MarvinEventHandlerService
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IRequestConverter requestConverter;
        private readonly INamedEventHandler namedEventHandler;

        public string HostObjectName { get; } = "eventHandler";

        public MarvinEventHandlerService(IEnumerable<(string Type, EventHandler Handler)>eventHandlersWithNames, IRequestConverter requestConverter, INamedEventHandler namedEventHandler)
        {
            if (eventHandlersWithNames == null) throw new ArgumentNullException(nameof(eventHandlersWithNames));

            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.namedEventHandler = namedEventHandler ?? throw new System.ArgumentNullException(nameof(namedEventHandler));
            // Registration happens during construction, so handlers are in place before any Handle
            // call.
            AddEventHandlers(eventHandlersWithNames);

        }

        private void AddEventHandlers(IEnumerable<(string Type, EventHandler Handler)> eventHandlersWithNames)
        {
            // Pairs are registered in the order they are enumerated, and each one is logged at
            // debug level.
            foreach (var ( type, handler ) in eventHandlersWithNames)
            {
                namedEventHandler.AddEventHandler(type, handler);
                log.Debug($"Event handler with type {type} added");
            }
        }

        public void Handle(string request)
        {
            try
            {
                var eventDto = requestConverter.Convert<EventDto>(request);
                RaiseEvent(eventDto.EventType, eventDto.EventArgs);
            }
            catch (System.Exception e)
            {
                // Only the message is logged, and the exception then reaches the caller of Handle.
                log.Error($"Error handling event: {e.Message}");
                throw e;
            }
        }

        private void RaiseEvent(string eventType, object[] args)
        {
            log.Debug($"Raising event with type {eventType}, passing arguments: {ConvertArgumentsToString(args)}");
            namedEventHandler.RaiseEvent(eventType, new MarvinEditorEventArgs(args));
        }

        string ConvertArgumentsToString(object[] argsToConvert)
        {
            // A null argument array logs as none; MarvinEditorEventArgs turns the same null into
            // an empty sequence.
            if (argsToConvert == null)
            {
                return "none";
            }

            // Elements are joined with commas and null elements print as null, e.g. {1, null, "a"}
            // gives 1,null,a.
            return string.Join(",", Enumerable.Range(0, argsToConvert.Length).Select(i => argsToConvert.GetValue(i)?.ToString() ?? "null"));
        }
    }
}
