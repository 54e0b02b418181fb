using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a toolbar side.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ToolbarSide
    {
        /// <summary>
        /// The left sidebar.
        /// </summary>
        Left,

        /// <summary>
        /// The top toolbar.
        /// </summary>
        Top,

        /// <summary>
        /// The second top toolbar.
        /// </summary>
        Top2nd
    }
}
