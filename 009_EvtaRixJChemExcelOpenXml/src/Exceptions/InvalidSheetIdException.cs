using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the sheet with the specified ID does not exist in the workbook.
    /// </summary>
    [Serializable]
    public class InvalidSheetIdException : ArgumentException
    {
        #region Constructors (4) 
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetIdException"/> class.
        /// </summary>
        /// <param name="paramName">The name of the parameter that caused the current exception.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public InvalidSheetIdException(string paramName, object actualValue, string message)
            : base(message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetIdException"/> class.
        /// </summary>
        public InvalidSheetIdException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetIdException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public InvalidSheetIdException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetIdException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException"/> parameter is not null, the current exception is raised in a catch block that handles the inner exception.</param>
        public InvalidSheetIdException(string message, Exception innerException) : base(message, innerException) { }
        #endregion Constructors 
    }

    /// <summary>
    /// Exception thrown when a sheet with the specified name does not exist in the workbook.
    /// </summary>
    [Serializable]
    public class InvalidSheetNameException : ApplicationException
    {
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetNameException"/> class.
        /// </summary>
        /// <param name="name">The specified sheet name.</param>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public InvalidSheetNameException(string name, string message)
            :base(string.Format( Resources.Exceptions.InvalidSheetName, name )) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSheetNameException"/> class.
        /// </summary>
        /// <param name="name">The specified sheet name.</param>
        public InvalidSheetNameException(string name)
            : this(name, string.Format(Resources.Exceptions.InvalidSheetName, name)) 
        {
        }
        #endregion Constructors 
    }
}
