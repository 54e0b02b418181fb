using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a placement type.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PlacementType
    {
        /// <summary>
        /// Selected molecule will be placed in the center of the window.
        /// </summary>
        Center,
        /// <summary>
        /// Selected molecule will be placed in the top left corner of the window.
        /// </summary>
        Top_left,
        /// <summary>
        /// Selected molecule will be placed in the top center of the window.
        /// </summary>
        Top,
        /// <summary>
        /// Selected molecule will be placed in the top right corner of the window.
        /// </summary>
        Top_right,
        /// <summary>
        /// Selected molecule will be placed in the right center of the window.
        /// </summary>
        Right,
        /// <summary>
        /// Selected molecule will be placed in the bottom right corner of the window.
        /// </summary>
        Bottom_right,
        /// <summary>
        /// Selected molecule will be placed in the bottom center of the window.
        /// </summary>
        Bottom,
        /// <summary>
        /// Selected molecule will be placed in the bottom left corner of the window.
        /// </summary>
        Bottom_left,
        /// <summary>
        /// Selected molecule will be placed in the left center of the window.
        /// </summary>
        Left
    }
}
