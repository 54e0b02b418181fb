/*
 * Signals that a limit was exceeded, using the LimitExceeded resource text as its fixed message
 * and carrying no extra state.
 */
using System;
using EvtaRix.JChemExcel.Base.Resources;

namespace EvtaRix.JChemExcel.Base.Exceptions
{
    [Serializable]
    public partial class LimitExceededException : JChemExcelException
    {
		public LimitExceededException() : base(Resources.Exceptions.LimitExceeded)
        {
        }
    }
}
