/*
 * Holds the value a script run returned and any exception the executor extracted from it.
 */
using System;

namespace EvtaRix.Marvin.Desktop.Core
{
    internal class ScriptResult : IScriptResult
    {
        public Exception Exception { get; set; }
        public object Result { get; set; }
    }
}
