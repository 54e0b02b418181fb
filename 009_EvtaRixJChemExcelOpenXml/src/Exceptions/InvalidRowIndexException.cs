using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the specified row index is not valid for the worksheet.
    /// </summary>
    [Serializable]
    public class InvalidRowIndexException : ApplicationException
    {
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidRowIndexException"/> class.
        /// </summary>
        /// <param name="worksheetIndex">Index of the worksheet.</param>
        /// <param name="rowIndex">Index of the row that was specified.</param>
        /// <param name="minRowIndex">Minimum row index.</param>
        /// <param name="maxRowIndex">Maximum row index.</param>
        public InvalidRowIndexException(uint worksheetIndex, int rowIndex, int minRowIndex, int maxRowIndex)
            : this( Resources.Exceptions.InvalidRowIndex, rowIndex, string.Format(Resources.Exceptions.InvalidRowIndex, worksheetIndex, rowIndex, minRowIndex, maxRowIndex )) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidRowIndexException"/> class.
        /// </summary>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <param name="maxRowIndex">Maximum row index.</param>
        /// <param name="rowIndex">Index of the row that was specified.</param>
        public InvalidRowIndexException(string worksheetName, int maxRowIndex, int rowIndex)
            : this( Resources.Exceptions.InvalidRowIndex, rowIndex, string.Format(Resources.Exceptions.InvalidRowIndex, worksheetName, rowIndex, 1, maxRowIndex ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidRowIndexException"/> class.
        /// </summary>
        /// <param name="paramName">The parameter name.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The message.</param>
        public InvalidRowIndexException(string paramName, object actualValue, string message)
            : base( message ) 
        {
        }
        #endregion Constructors 
    }
}
