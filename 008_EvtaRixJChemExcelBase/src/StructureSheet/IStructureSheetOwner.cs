/*
 * Lists what an owner of structure sheets must expose: a version, Excel access, a logger and a
 * molecule converter.
 */
using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Logger;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public interface IStructureSheetOwner {
        Version Version { get; }
        IExcelApplicationAdapter ExcelAdapter { get; }
        ILogger Logger { get; }
        IMolConverter MolConverter { get; }
    }
}
