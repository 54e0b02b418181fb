using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the header of the JC4XL format package is not valid.
    /// </summary>
    [Serializable]
    public class Jc4xlFormatException : ApplicationException
    {
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="Jc4xlFormatException"/> class.
        /// </summary>
        /// <param name="reason">The reason.</param>
        public Jc4xlFormatException(string reason)
            : base(string.Format(Resources.Exceptions.InvalidJc4xlFormat, reason, ""))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Jc4xlFormatException"/> class.
        /// </summary>
        /// <param name="reason">The reason.</param>
        /// <param name="innerException">The exception that is the cause of this one.</param>
        public Jc4xlFormatException(string reason, Exception innerException)
            : base(string.Format(Resources.Exceptions.InvalidJc4xlFormat, reason, innerException.Message), innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Jc4xlFormatException"/> class.
        /// </summary>
        /// <param name="paramName">The parameter name.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The message.</param>
        public Jc4xlFormatException(string paramName, object actualValue, string message)
            : base( message ) 
        {
        }
        #endregion Constructors 
    }
}
