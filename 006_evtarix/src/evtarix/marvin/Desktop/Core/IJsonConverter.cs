namespace EvtaRix.Marvin.Desktop.Core
{
    /// <summary>
    /// JSON converter.
    /// </summary>
    public interface IJsonConverter
    {
        /// <summary>
        /// Converts an object to it's JSON string representation.
        /// </summary>
        /// <typeparam name="T">The type of the object.</typeparam>
        /// <param name="objectToSerialize">Object to serialize.</param>
        /// <returns>The JSON string representation of the object.</returns>
        string Serialize<T>(T objectToSerialize);

        /// <summary>
        /// Converts a JSON string to it's object representation.
        /// </summary>
        /// <typeparam name="T">The type of the provided JSON string</typeparam>
        /// <param name="json">The JSON string that wants to be converted to object</param>
        /// <returns>The object representation of the given JSON string.</returns>
        T Deserialize<T>(string json);
    }
}
