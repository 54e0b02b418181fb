using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Formatting style of calculation result.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalculationPrimitiveStyle
    {
        /// <summary>
        /// These names reach JSON as strings through StringEnumConverter, so renaming one changes
        /// the wire value.
        /// </summary>
        Bold,  // bold

        Italic,  // italics

        Underline,  // underline

        Superscript,  // superscript

        Subscript,  // subscript

        Formula,  // formula with superscripted/subscripted atom numbers

        Red,  // red

        Blue  // blue
    }

    /// <summary>
    /// The result type of the calculation.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalculationResultType
    {
        /// <summary>
        /// Result is a string that is an internal representation of an enumerated value, and should be translated into the
        /// local language by other software. The converter only translates these results to technical terms in English.
        /// </summary>
        String,

        /// <summary>
        /// Result is a localization-insensitive number. In some Marvin Suite installations additonal web services may add
        /// user preference dependent notation, such as using a dot decimal separator instead of a comma, and also add a unit specification
        /// if necessary. Where this was done, this type will be <see cref="String"/>
        /// </summary>
        Number
    }

    /// <summary>
    /// Each primitive instructs the service to send a request to the targeted web service (or other endpoint
    /// such as a structure checker collection) and then return the result to the primitive caller. It is the client developer's
    /// responsibility not to formulate meaningless or conflicting combinations of parameters.
    /// </summary>
    public class CalculationPrimitive
    {
        /// <summary>
        /// to be used by the client calling <see cref="IMarvinApi.AddTemplate"/> and referring to a primitive present in the template. Must be unique for each primitive.
        /// </summary>
        public string PrimitiveName { get; set; }

        /// <summary>
        /// which webservice it should call, such as "calculator", "JChem for Office", "isomorphism", "structureChecker" or
        /// "structureFix". The end point names are defined by the service configuration.
        /// </summary>
        public string EndpointName { get; set; }

        /// <summary>
        /// where to find the requested API on the remote serve. It typically ends with .json for a JSON request.
        /// </summary>
        public string RequestURI { get; set; }

        /// <summary>
        ///  the parameter to send to the web service as definied by the webservice endpoint.
        /// </summary>
        public object RequestParam { get; set; }

        /// <summary>
        /// path element from the JSON response where the result can be found
        /// Root element of invalid json documents is a text string.
        /// </summary>
        public string ResultURI { get; set; }

        /// <summary>
        /// the type of the result
        /// </summary>
        public CalculationResultType? ResultType { get; set; }

        /// <summary>
        /// Floating point numbers are usually represented with full machine precision. The client environment might prefer a more limited
        /// amount, such as 2 decimal places, regardless of machine precision.
        /// </summary>
        public double? ResultPrecision { get; set; }

        /// <summary>
        /// Various visual styles to apply to the result.
        /// </summary>
        public CalculationPrimitiveStyle[] ResultStyle { get; set; }
    }

    /// <summary>
    /// Each entry in the Template array is a 2 element array where the first element is the primitive name and the second is
    /// a string specifying calculations to be executed on the server. This string can
    /// contain literal text, plus references to the results of the calculations, and the name of the primitive must match the
    /// PrimitiveName of at least one of the calculations in the request’s Primitives array.
    /// </summary>
    public class CalculationTemplate
    {
        /// <summary>
        /// Holds the value already escaped for JavaScript, so the getter never returns the raw text
        /// that was set.
        /// </summary>
        private string template;

        /// <summary>
        /// A template name to be used as a parameter for AddTemplate.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// text for display, typically rendered by an embedded Properties tool.
        /// </summary>
        public string Template { 
            // Returns the escaped form; a value set and then read back differs when it holds
            // quotes or backslashes.
            get
            {
                return template;
            }
            // Every assignment is escaped; setting a value that is already escaped escapes it a
            // second time.
            set
            {
                // JavaScriptStringEncode returns an empty string for null, so a null template
                // reads back as empty.
                template = System.Web.HttpUtility.JavaScriptStringEncode(value);
            }
        }
        /// <summary>
        /// Whether the template supports partial evaluation, i.e. running the calculations of the template on a selected part of the current structure.
        /// Partial evaluation is possible in the calculator. Partial caluclation is not possible when JChem for Office's associated property frame is used
        /// to display the results.
        /// </summary>
        public bool? SupportsPartial { get; set; }
    }
}
