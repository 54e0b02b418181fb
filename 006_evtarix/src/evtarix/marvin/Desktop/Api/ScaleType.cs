using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a scale type.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScaleType
    {
        /// <summary>
        /// The first member, and so the default value of ImportOptions.Scale.
        /// </summary>
        None,
        /// <summary>
        /// Shrink the structure to the new data.
        /// </summary>
        Shrink
    }
}
