using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace com.evtarix.marvin.service.hydrogenizer
{
    /// <summary>
    /// Represents the values of the hydrogenizer method.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HydrogenizerMethodValues
    {
        /// <summary>
        /// Hydrogen atoms are dissolved from the structure.
        /// </summary>
        DEHYDROGENIZE,

        /// <summary>
        /// Hydrogen atoms are added to the structure.
        /// </summary>
        HYDROGENIZE
    }
}
