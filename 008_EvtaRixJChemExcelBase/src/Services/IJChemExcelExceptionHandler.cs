/*
 * Exception handler that also carries a settable Excel application adapter.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Services
{
    public interface IJChemExcelExceptionHandler : IExceptionHandler
    {
        IExcelApplicationAdapter ExcelAdapter { get; set; }
    }
}
