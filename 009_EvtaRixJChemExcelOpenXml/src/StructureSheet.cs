/*
 * Defines the workbook entry for a hidden sheet with a fixed name, and finds or creates it.
 * CreateEmptyStructureSheet adds a new worksheet part backed by the workbook's shared string
 * table. It then registers a StructureSheet pointing at that part under a fresh sheet id, and
 * moves the workbook view's first and active tab to the first non-hidden sheet.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace EvtaRix.JChemExcel.OpenXml
{
    internal sealed class StructureSheet : Sheet
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StructureSheet(String id, UInt32 sheetId)
        {
            if(String.IsNullOrEmpty(id))
                throw new ArgumentNullException("id");

            // Sheet ids must be positive, so zero is refused; the id string is the relationship id
            // of the worksheet part.
            if (sheetId == 0)
                throw new ArgumentException("'0' is not a valid sheet id: This value, the 'sheetId', must be a positive integer");

            this.Id = id;
            this.SheetId = sheetId;
            this.Name = UnicodeStrings.StructureSheetName;
            this.State = SheetStateValues.Hidden;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Sheet GetStructureSheet(WorkbookPart workbookPart)
        {
            return WorkbookSheet.GetSheet(workbookPart, UnicodeStrings.StructureSheetName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Sheet CreateEmptyStructureSheet(WorkbookPart workbookPart)
        {
            Sheets sheets = WorkbookSheet.GetSheetsPart(workbookPart);
            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>(OpenXmlApi.CreateNewPartId(workbookPart));

            // The workbook must already have a shared string table part.
            worksheetPart.Worksheet = new StructureWorksheet(
                workbookPart.SharedStringTablePart.SharedStringTable);

            uint nextSheetId = WorkbookSheet.GetUniqueSheetId(workbookPart);
            StructureSheet structureSheet = new StructureSheet(workbookPart.GetIdOfPart(worksheetPart), nextSheetId);
            sheets.Append(structureSheet);

            // The tabs point at the first sheet that is not hidden, by its position among the sheets.
            uint firstVisibleTab = (uint)sheets.Elements<Sheet>().TakeWhile(s => s.State != null && s.State.Value != SheetStateValues.Visible).Count();
            // Only the first book view is updated, and the workbook must have one.
            WorkbookView workbookView = workbookPart.Workbook.BookViews.Elements<WorkbookView>().FirstOrDefault();
            workbookView.FirstSheet = firstVisibleTab;
            workbookView.ActiveTab = firstVisibleTab;

            return structureSheet;
        }
    }
}
