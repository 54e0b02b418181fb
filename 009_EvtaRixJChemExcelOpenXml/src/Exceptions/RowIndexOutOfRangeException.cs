using System;
using EvtaRix.JChemExcel.OpenXml.Resources;


namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    /// <summary>
    /// Exception thrown when the client requests a row index that is out of range.
    /// </summary>
    [Serializable]
    public class RowIndexOutOfRangeException : ArgumentOutOfRangeException 
    {
        #region Constructors (2) 
        /// <summary>
        /// Initializes a new instance of the <see cref="RowIndexOutOfRangeException"/> class.
        /// </summary>
        /// <param name="paramName">The parameter name.</param>
        /// <param name="actualValue">The actual value.</param>
        /// <param name="message">The message.</param>
        public RowIndexOutOfRangeException(string paramName, object actualValue, string message)
            : base(paramName, actualValue, message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RowIndexOutOfRangeException"/> class.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        public RowIndexOutOfRangeException(int rowIndex)
            : this(Resources.Exceptions.RowIndexOutOfRange, rowIndex, string.Format(Resources.Exceptions.RowIndexOutOfRange, rowIndex))
        {
        }
        #endregion Constructors 
    }
}
