using EvtaRix.Marvin.Desktop.Integration;
using System;

namespace EvtaRix.Marvin.Desktop.Core
{
    /// <summary>
    /// Represents the result of running a JavaScript snippet within a WebView control.
    /// </summary>
    public interface IScriptResult
    {
        /// <summary>
        /// An exception that was thrown during the execution of the script snippet.
        /// </summary>
        Exception Exception { get; }

        /// <summary>
        /// A .NET object that represents the return value of the invoked JavaScript snippet.
        /// </summary>
        /// <seealso cref="https://docs.microsoft.com/en-us/dotnet/api/system.dynamic" />
        /// <seealso cref="https://docs.microsoft.com/en-us/dotnet/api/system.dynamic.expandoobject" />
        object Result { get; }
    }
}
