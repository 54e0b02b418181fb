using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace com.evtarix.marvin.service.aromatizer
{
    /// <summary>
    /// Represents the values of the aromatizer method.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AromatizerMethodValues
    {
        /// <summary>
        /// Changes the kekule structure to the most aromatic
        /// structure possible.
        /// </summary>
        AROMATIZE,

        /// <summary>
        /// Changes the aromatic structure to the one with highest
        /// number of single and double bonds.
        /// </summary>
        DEAROMATIZE
    }
}
