/*
 * Adds a constructor that wraps another exception under the fixed limit-exceeded resource message.
 */
using System;
using EvtaRix.JChemExcel.Base.Resources;

namespace EvtaRix.JChemExcel.Base.Exceptions
{
    public partial class LimitExceededException : JChemExcelException
    {
        /// <summary>
        /// Callers supply only the inner exception, never the message.
        /// </summary>
        public LimitExceededException(Exception exception)
            : base(Resources.Exceptions.LimitExceeded, exception)
        { }
    }
}
