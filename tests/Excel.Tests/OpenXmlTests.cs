using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.OpenXml;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Extensions.ISIS;
using EvtaRix.NET.Base.Chemistry;
using Xunit;

namespace Excel.Tests
{
    /// <summary>The file-level libraries: structures stored in and read from workbook files (009, 010).</summary>
    public class OpenXmlTests
    {
        [Fact]
        public void AddedStructuresAreReadBack()
        {
            using (TempDir dir = new TempDir())
            {
                string path = dir.File("new.xlsx");
                OpenXmlApi.AddStructures(path, "Mols", 2, 1, new[] { "CCO", "c1ccccc1" }, "smiles", "Structure");
                OpenXmlApi.AddStructure(path, "Mols", 2, 4, "CCO", "smiles");

                Structure[] structures = OpenXmlApi.GetStructures(path, "Mols", 2);
                Assert.Equal(new[] { "CCO", "c1ccccc1", "CCO" }, structures.Select(s => s.MoleculeString));
                Assert.Equal("c1ccccc1", OpenXmlApi.GetStructure(path, "Mols", 2, 3).MoleculeString);
            }
        }

        [Fact]
        public void ReadingReportsMissingSheetRowCellOrStructure()
        {
            using (TempDir dir = new TempDir())
            {
                string path = dir.File("new.xlsx");
                OpenXmlApi.AddStructures(path, "Mols", 2, 1, new[] { "CCO" }, "smiles", "Structure");
                IsisWorkbookBuilder.Build(dir.File("plain.xlsx"), false);

                Assert.Throws<Jc4xlFormatException>(() => OpenXmlApi.GetStructure(dir.File("plain.xlsx"), IsisWorkbookBuilder.DataSheet, 1, 2));
                Assert.Throws<InvalidSheetNameException>(() => OpenXmlApi.GetStructure(path, "Other", 2, 2));
                Assert.Throws<InvalidRowIndexException>(() => OpenXmlApi.GetStructure(path, "Mols", 2, 3));
                Assert.Throws<NoCellDataException>(() => OpenXmlApi.GetStructure(path, "Mols", 1, 2));
                Assert.Throws<NoStructureException>(() => OpenXmlApi.GetStructure(path, "Mols", 2, 1));

                // A formula whose hash the structure sheet does not hold, as after copying it from another workbook.
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, true))
                {
                    CellFormula formula = WorkbookSheet.GetWorksheetPart(document.WorkbookPart, "Mols").Worksheet.Descendants<CellFormula>().First();
                    formula.Text = formula.Text.Replace(JCSYSStructureFunction.GetHashFromAbsoluteFormula(formula.Text), "0cc175b9c0f1b6a831c399e269772661");
                }
                Assert.Throws<NoStructureException>(() => OpenXmlApi.GetStructure(path, "Mols", 2, 2));
                Assert.Empty(OpenXmlApi.GetStructures(path, "Mols", 2));
            }
        }

        [Fact]
        public void AttachedDocumentStoresStructuresOnceAndStaysOpen()
        {
            using (TempDir dir = new TempDir())
            {
                IsisWorkbookBuilder.Build(dir.File("book.xlsx"), false);
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(dir.File("book.xlsx"), true))
                {
                    string hash;
                    using (JChemExcelDocument jce = JChemExcelDocument.Attach(document))
                    {
                        hash = jce.CreateStructureOnStructureSheet(Structure.Create("CCO", "smiles"));
                        Assert.Equal(hash, jce.CreateStructureOnStructureSheet(Structure.Create("CCO", "smiles")));
                    }
                    document.WorkbookPart.Workbook.Save();
                }
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(dir.File("book.xlsx"), false))
                {
                    WorksheetPart part = WorkbookSheet.GetWorksheetPart(document.WorkbookPart, "__JChemStructureSheet");
                    Assert.Equal(2, part.Worksheet.Descendants<Row>().Count());
                }
            }
        }

        [Fact]
        public void ADeletedSheetTakesItsCalculationCellsAndNamesAndLaterSheetsGetFreshIdsAndAVisibleTab()
        {
            using (TempDir dir = new TempDir())
            {
                string path = dir.File("book.xlsx");
                IsisWorkbookBuilder.Build(path);
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, true))
                {
                    WorkbookPart workbookPart = document.WorkbookPart;
                    workbookPart.CalculationChainPart.CalculationChain.Append(new CalculationCell() { CellReference = "B3", SheetId = 1 }, new CalculationCell() { CellReference = "A1", SheetId = 2 });
                    workbookPart.Workbook.Append(new DefinedNames(new DefinedName("Data!$A$2") { Name = "First" }, new DefinedName("Data!$B$2") { Name = "Mass" }, new DefinedName("Kept!$A$1") { Name = "Kept" }));
                    WorkbookSheet.DeleteWorksheet(workbookPart, WorkbookSheet.GetSheet(workbookPart, IsisWorkbookBuilder.DataSheet));
                    Assert.Equal(new[] { "A1" }, workbookPart.CalculationChainPart.CalculationChain.Elements<CalculationCell>().Select(c => c.CellReference.Value));
                    Assert.Equal("Kept", workbookPart.Workbook.DefinedNames.Elements<DefinedName>().Single().Name);
                    workbookPart.Workbook.Save();
                }
                OpenXmlApi.AddStructures(path, "Mols", 2, 1, new[] { "CCO" }, "smiles", "Structure");

                using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
                {
                    List<Sheet> sheets = document.WorkbookPart.Workbook.Sheets.Elements<Sheet>().ToList();
                    Assert.Equal(sheets.Count, sheets.Select(s => s.SheetId.Value).Distinct().Count());
                    WorkbookView view = document.WorkbookPart.Workbook.BookViews.Elements<WorkbookView>().Single();
                    Assert.InRange((int)view.ActiveTab.Value, 0, sheets.Count - 1);
                    Assert.Null(sheets[(int)view.ActiveTab.Value].State);
                    Assert.Equal(view.ActiveTab.Value, view.FirstSheet.Value);
                }
            }
        }

        [Fact]
        public void OldAddInStructuresAreReadWithTheirCells()
        {
            using (TempDir dir = new TempDir())
            {
                IsisWorkbookBuilder.Build(dir.File("book.xlsx"));
                StructureMap[] maps = IsisWorkbook.GetStructures(dir.File("book.xlsx"));
                Assert.Equal(IsisWorkbookBuilder.Structures.Length, maps.Length);
                for (int i = 0; i < maps.Length; i++)
                {
                    Assert.Equal(IsisWorkbookBuilder.DataSheet, maps[i].WorksheetName);
                    Assert.Equal(i + 2, maps[i].RowIndex);
                    Assert.Equal(1, maps[i].ColumnIndex);
                    Assert.Equal(IsisWorkbookBuilder.Structures[i], maps[i].Structure.MoleculeBytes);
                }
            }
        }
    }
}
