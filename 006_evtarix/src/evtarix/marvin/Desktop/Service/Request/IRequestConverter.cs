namespace EvtaRix.Marvin.Desktop.Service.Request
{
    /// <summary>
    /// Marvin Service request converter.
    /// </summary>
    public interface IRequestConverter
    {
        /// <summary>
        /// Converts a string that represents a request to an actual request object.
        /// </summary>
        /// <typeparam name="T">The type of the request.</typeparam>
        /// <param name="json">The json string that contains the request informations.</param>
        /// <returns>The strongly typed request object.</returns>
        /// <exception cref="System.ArgumentException">Thrown when json is <c>null</c>, empty or white space</exception>
        /// <exception cref="Newtonsoft.Json.JsonSerializationException">Thrown when json could not be deserialized</exception>
        T Convert<T>(string json);
    }
}
