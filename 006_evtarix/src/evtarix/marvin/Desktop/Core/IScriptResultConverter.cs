namespace EvtaRix.Marvin.Desktop.Core
{
    /// <summary>
    /// Represents the executed javascript script result object converter.
    /// </summary>
    public interface IScriptResultConverter
    {
        /// <summary>
        /// Converts the given javascript script result payload to a typed object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="scriptResult">Represents the javascript script result.</param>
        /// <returns>The typed object</returns>
        T ConvertToObject<T>(IScriptResult scriptResult);
    }
}
