/*
 * Declares a disposable shell that exposes a logger, version information and an Excel application
 * adapter, which can be read from a property or made through a create call. It also resolves an
 * array of hash strings to structure strings across different instances.
 */
using System;
using EvtaRix.NET.Base.Logger;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.VersionInfo;

namespace EvtaRix.JChemExcel.Base.Core
{
    public interface IBaseJChemExcelShell : IDisposable
    {
        ILogger Logger
        {
            get;
        }

        IExcelApplicationAdapter CreateExcelApplicationAdapter();

        IExcelApplicationAdapter ExcelApplicationAdapter
        {
            get;
        }

        string[] GetStructureStringsFromDifferentInstances(string[] hash);

        IVersionInfo VersionInfo
        {
            get;
        }
    }
}
