using System;

namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the external converter of old-format workbooks is not set or fails.
    /// </summary>
    [Serializable]
    public class OfcExeException : ApplicationException
    {
        public OfcExeException(string message)
            : base(message)
        {
        }
    }
}
