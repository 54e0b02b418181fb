using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace com.evtarix.marvin.service.cleantocore
{
    /// <summary>
    /// Represents the values of the alignment reference.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AlignmentReferenceValues
    {
        /// <summary>
        /// The first substructure hit.
        /// </summary>
        FIRST,

        /// <summary>
        /// the substructure hit with the highest atom count.
        /// </summary>
        LARGEST,

        /// <summary>
        /// the substructure hit with the lowest atom count.
        /// </summary>
        SMALLEST
    }
}
