using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace com.evtarix.marvin.service.response
{
    /// <summary>
    /// Represents the values of the chemical service response
    /// status.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ChemicalServiceResponseStatusValues
    {
        /// <summary>
        /// Processed successfully.
        /// </summary>
        OK = 200,

        /// <summary>
        /// Tunnel was called incorrectly, check log.
        /// </summary>
        BAD_REQUEST = 400,

        /// <summary>
        /// Error from chemical service, check log.
        /// </summary>
        INTERNAL_ERROR = 500,

        /// <summary>
        /// License server cannot check out a license.
        /// </summary>
        LICENSE_ERROR = 402
    }
}
