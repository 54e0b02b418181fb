using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the worksheet with the specified ID does not exist in the workbook.
    /// </summary>
    [Serializable]
    public class InvalidWorksheetIdException : ArgumentException
    {
        #region Constructors (4) 
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidWorksheetIdException"/> class.
        /// </summary>
        /// <param name="paramName">The name of the parameter that caused the current exception.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public InvalidWorksheetIdException(string paramName, object actualValue, string message)
            : base(message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidWorksheetIdException"/> class.
        /// </summary>
        public InvalidWorksheetIdException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidWorksheetIdException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public InvalidWorksheetIdException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidWorksheetIdException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException"/> parameter is not null, the current exception is raised in a catch block that handles the inner exception.</param>
        public InvalidWorksheetIdException(string message, Exception innerException) : base(message, innerException) { }
        #endregion Constructors 
    }
}
