namespace EvtaRix.Marvin.Desktop.Service.Response
{
    /// <summary>
    /// Marvin Service request and response converter.
    /// </summary>
    public interface IResponseConverter<TSource, TResponse>
    {
        /// <summary>
        /// Converts the chemical service response to
        /// </summary>
        /// <param name="sourceObject">Chemical service response source object</param>
        /// <returns>The converted response</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when sourceObject is <c>null</c></exception>
        /// <exception cref="Newtonsoft.Json.JsonSerializationException">Thrown when response could not be serialized to json</exception>
        TResponse Convert(TSource sourceObject);
    }
}
