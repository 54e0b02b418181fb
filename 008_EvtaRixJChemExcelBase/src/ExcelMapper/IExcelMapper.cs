/*
 * Declares a job that runs as a background-worker task, with a settable target WorkbookRangeIndex
 * and a list of error messages.
 */
using System.Collections.Generic;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IExcelMapper : IBackgroundWorkerExecutable
    {
        WorkbookRangeIndex WorkbookRangeIndex { get; set; }
        List<string> ErrorMessages { get; }
    }
}
