using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace com.evtarix.marvin.service.calculation.solubility
{
    /// <summary>
    /// Represents the values of the solubility unit.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SolubilityUnitsValues
    {
        /// <summary>
        /// nanomolar
        /// </summary>
        NM,

        /// <summary>
        /// micromolar
        /// </summary>
        UM,

        /// <summary>
        /// millimolar
        /// </summary>
        MM,

        /// <summary>
        /// milligrams per millilitre
        /// </summary>
        MGPERML,

        /// <summary>
        /// moles per liter
        /// </summary>
        MOLPERL,

        /// <summary>
        /// log of S0 in moles/liter
        /// </summary>
        LOGS
    }
}
