/*
 * Exception for a file that cannot be read as an ISIS workbook, with the path formatted into a
 * resource message and the cause wrapped.
 */
using System;
using EvtaRix.NET.Base.Exceptions;

namespace EvtaRix.JChemExcel.OpenXml.Extensions.ISIS.Exceptions
{
    public class InvalidISISWorkbook : EvtaRixDotNetException
    {
        #region constructors

        public InvalidISISWorkbook(string workbookFilePath, Exception ex)
            : base(string.Format(Resources.Exceptions.InvalidISISWorkbook, workbookFilePath), ex) { }

        #endregion
    }
}
