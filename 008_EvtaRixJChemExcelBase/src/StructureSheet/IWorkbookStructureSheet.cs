using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Types;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    /// <summary>
    /// The hidden structure sheet of one workbook: it stores structures by their hash.
    /// </summary>
    public interface IWorkbookStructureSheet
    {
        string WorkbookGUID { get; set; }
        string LastWorkbookName { get; set; }
        StructureSheetHeader Header { get; }
        HashIndex HashIndex { get; }
        IExcelApplicationAdapter ExcelAdapter { get; }

        bool IsStructureSheetExists(string workbookName);
        AddIfNotExtistsResult PrepareWorkbookForStructureStorage(string workbookName, string wbGuid);
        void SetStructureWorkbookGUID(string workbookName, string wbGuid);
        void SetHeaderRowForWorkbookName(string workbookName);
        void LoadHashIndexIfEmpty(string workbookName);
        bool LoadHashIndexIfStructureSheetExists(string workbookName, bool upgradeWorkbook);
        void AddStructures(string workbookName, Structure[] structures);
        bool ContainsStructure(string hash);
        void AddStructureSheetRecords(StructureSheetRecord[] records, string workbookName, object[,] values);
        Structure GetStructureExpectsInHashIndex(string workbookName, string hash);
        Structure GetStructure(string workbookName, int rowIndex);
        object[,] GetRecordValues(int rowIndex, string workbookName);
        Version GetWorkbookVersion(string workbookName);
        void SetVersionOnWorkbook(string workbookName);
    }
}
