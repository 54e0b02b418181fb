namespace EvtaRix.Marvin.Desktop.Integration.Helpers
{
    /// <summary>
    /// Builds JavaScript snippet strings; none of its methods run any script.
    /// </summary>
    internal interface IJavaScriptHelper
    {
        /// <summary>
        /// Converts an object to JSON/JavaScript object string representation.
        /// </summary>
        /// <typeparam name="T">Type of the object</typeparam>
        /// <param name="object">Object</param>
        /// <returns>The JSON/JavaScript object string representation</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when object is <c>null</c></exception>
        string ConvertToJavaScriptObject<T>(T @object);

        /// <summary>
        /// Post the JavaScript exception object with the specified variable name in the exception
        /// catch block to the webview2's host object.
        /// </summary>
        /// <param name="exceptionVariableName">Name of the variable holding the exception</param>
        /// <returns>The JavaScript snippet string</returns>
        string PostJavaScriptException(string exceptionVariableName);

        /// <summary>
        /// Posts the JavaScript object with the specified name to the webview2's host object.
        /// </summary>
        /// <param name="variableName">The name of the JavaScript object to post</param>
        /// <returns>The JavaScript snippet string</returns>
        string PostJavaScriptObject(string variableName);
    }
}
