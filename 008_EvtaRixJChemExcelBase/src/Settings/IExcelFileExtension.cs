/*
 * A file extension entry: its format string and a description.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface IExcelFileExtension
    {
        String Format { get; }
        string Description { get; }
    }
}
