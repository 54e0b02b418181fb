using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when there is no data for the specified cell in the speficied worksheet.
    /// </summary>
    [Serializable]
    public class NoCellDataException : ApplicationException
    {
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="NoCellDataException"/> class.
        /// </summary>
        /// <param name="worksheetIndex">Index of the worksheet.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        public NoCellDataException(uint worksheetIndex, int columnIndex, int rowIndex)
            : base(string.Format(Resources.Exceptions.NoCellData, worksheetIndex, columnIndex, rowIndex)) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoCellDataException"/> class.
        /// </summary>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="innerException">The exception that is the cause of this one.</param>
        public NoCellDataException(string worksheetName, int columnIndex, int rowIndex, Exception innerException)
            : base(string.Format(Resources.Exceptions.NoCellData, worksheetName, columnIndex, rowIndex), innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoCellDataException"/> class.
        /// </summary>
        /// <param name="paramName">The parameter name.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The message.</param>
        public NoCellDataException(string paramName, object actualValue, string message)
            : base( message ) 
        {
        }
        #endregion Constructors 
    }
}
