using System;
using EvtaRix.JChemExcel.OpenXml.Resources;

namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the client requests a column index that is out of range.
    /// </summary>
    [Serializable]
    public class ColumnIndexOutOfRangeException : ArgumentOutOfRangeException
    {
        #region Constructors (2) 
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnIndexOutOfRangeException"/> class.
        /// </summary>
        /// <param name="paramName">The parameter name.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The message.</param>
        public ColumnIndexOutOfRangeException(string paramName, object actualValue, string message)
            : base(paramName, actualValue, message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnIndexOutOfRangeException"/> class.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        public ColumnIndexOutOfRangeException(int columnIndex)
            : this(Resources.Exceptions.ColumnIndexOutOfRange, columnIndex, string.Format(Resources.Exceptions.ColumnIndexOutOfRange, columnIndex))
        {
        }
        #endregion Constructors 
    }
}
