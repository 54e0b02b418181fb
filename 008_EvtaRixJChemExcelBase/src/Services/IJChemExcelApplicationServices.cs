/*
 * Extends the base application services with the exception handler, settings and their provider,
 * the Excel adapter and chemistry services. Each is settable, so it can be assigned after the
 * object is created.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Services
{
    public interface IJChemExcelApplicationServices : IApplicationServices
    {
        IJChemExcelExceptionHandler JChemExcelExceptionHandler { get; set; }

        IJChemExcelSettings Settings { get; set; }

        ISettingsProvider SettingsProvider { get; set; }

        IExcelApplicationAdapter ExcelAdapter { get; set; }

        IChemistryServices ChemistryServices { get; set; }
    }
}
