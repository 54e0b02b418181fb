/*
 * Builds the shared converters, helpers and mappers once, as static readonly fields that other
 * code reads directly, so every reader gets the same instances. Static initializers run in textual
 * order, so each field must be declared after any field passed to its constructor. Only
 * CreateNamedEventHandler makes a new object per call.
 */
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Core.Event;
using EvtaRix.Marvin.Desktop.Integration;
using EvtaRix.Marvin.Desktop.Integration.Helpers;
using EvtaRix.Marvin.Desktop.Json;
using EvtaRix.Marvin.Desktop.Service.Converters;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Controls {
    /// <summary>
    /// Provides static implmentation for services.
    /// </summary>
    internal static class Services {
        internal static readonly IMarvinApiEventHandler MarvinApiEventHandler = new MarvinApiEventHandler();
        internal static readonly IScriptResultConverter ScriptResultConverter = new ScriptResultConverter();
        internal static readonly IJsonConverter JsonObjectConverter = new JsonObjectConverter();
        /// <summary>
        /// Needs JsonObjectConverter to be built already; if this line moved above it, null would
        /// be passed and the constructor would throw ArgumentNullException during type
        /// initialization.
        /// </summary>
        internal static readonly IJavaScriptHelper JavaScriptHelper = new WebView2JavaScriptHelper(JsonObjectConverter);

        internal static readonly IRequestConverter RequestConverter = new RequestConverter();
        internal static readonly IValueConverter PropertyToMethodArgumentValueConverter =
            new PropertyToMethodArgumentValueConverter();
        internal static readonly IServiceResponseConverter ServiceResponseConverter =
            new ServiceResponseConverter(JsonObjectConverter);
        internal static readonly IChemicalServiceResponseConverter ChemicalServiceResponseConverter =
            new ChemicalServiceResponseConverter(ServiceResponseConverter);
        internal static readonly IPropertyMapper PropertyMapper =
            new PropertyMapper(PropertyToMethodArgumentValueConverter);

        /// <summary>
        /// Each call returns a separate handler, so callers do not share key registrations.
        /// </summary>
        internal static INamedEventHandler CreateNamedEventHandler() {
            return new NamedEventHandler();
        }
    }
}
