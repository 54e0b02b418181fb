using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// The stylesheet of a new workbook: the one default font, fill, border and cell format.
    /// </summary>
    internal static class WorkbookStylesheet
    {
        internal static WorkbookStylesPart CreateStylesheetPart(WorkbookPart workbookPart)
        {
            WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>(OpenXmlApi.CreateNewPartId(workbookPart));
            stylesPart.Stylesheet = new Stylesheet(
                new Fonts(new Font(new FontSize() { Val = 11D }, new FontName() { Val = "Calibri" })) { Count = 1U },
                new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }),
                    new Fill(new PatternFill() { PatternType = PatternValues.Gray125 })) { Count = 2U },
                new Borders(new Border(new LeftBorder(), new RightBorder(), new TopBorder(), new BottomBorder(), new DiagonalBorder())) { Count = 1U },
                new CellStyleFormats(new CellFormat() { NumberFormatId = 0U, FontId = 0U, FillId = 0U, BorderId = 0U }) { Count = 1U },
                new CellFormats(new CellFormat() { NumberFormatId = 0U, FontId = 0U, FillId = 0U, BorderId = 0U, FormatId = 0U }) { Count = 1U });
            stylesPart.Stylesheet.Save();
            return stylesPart;
        }
    }
}
