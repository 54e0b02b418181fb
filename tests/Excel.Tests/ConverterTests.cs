using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Extensions.ISIS;
using ISISExcelConverter;
using Xunit;

namespace Excel.Tests
{
    /// <summary>The converter program (007) and the conversion it runs (010, 009).</summary>
    public class ConverterTests
    {
        private class View : IIsisConverterView
        {
            internal readonly List<string> Console = new List<string>();
            internal string Status;
            internal Color StatusColor;

            public void Init(IIsisConverter presenter) { }
            public void WriteToConsole(string msg) { Console.Add(msg); }
            public void WriteToStatusBar(string msg, Color color) { Status = msg; StatusColor = color; }
        }

        [Fact]
        public void WindowEnablesConvertOnlyWithInputsAndFolder()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Contains(">>", form.Controls["btnConsole"].Text);
                System.Windows.Forms.Control convert = form.Controls["btnConvert"];
                IIsisConverter converter = (IIsisConverter)typeof(MainForm).GetField("_converter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                converter.AddFiles(new[] { "a.xlsx", "a.xlsx" });
                Assert.Single(converter.InputFiles);
                Assert.False(convert.Enabled);
                converter.OutputPath = "out";
                Assert.True(convert.Enabled);
                Assert.Equal("out", form.Controls["gbOutput"].Controls["txbOutputPath"].Text);
                converter.ClearFiles();
                Assert.False(convert.Enabled);
            }
        }

        [Fact]
        public void ConversionWritesStructureFormulasAndRemovesTheOldSheet()
        {
            using (TempDir dir = new TempDir())
            {
                IsisWorkbookBuilder.Build(dir.File("book.xlsx"));
                View view = new View();
                IsisConverter converter = new IsisConverter(view);
                converter.AddFiles(new[] { dir.File("book.xlsx") });
                converter.OutputPath = dir.File("out");
                converter.ConvertFiles();
                Assert.Equal(Color.Green, view.StatusColor);

                using (SpreadsheetDocument document = SpreadsheetDocument.Open(dir.File("out/book_JC4XL.xlsx"), false))
                {
                    WorkbookPart workbookPart = document.WorkbookPart;
                    List<Sheet> sheets = workbookPart.Workbook.Sheets.Elements<Sheet>().ToList();
                    Assert.DoesNotContain(sheets, s => s.Name == "_isisStructSheet");
                    Sheet structureSheet = sheets.Single(s => s.Name == "__JChemStructureSheet");
                    Assert.Equal(SheetStateValues.Hidden, structureSheet.State.Value);
                    Assert.Null(workbookPart.CalculationChainPart);
                    Assert.Empty(workbookPart.ExternalWorkbookParts);
                    Assert.Null(workbookPart.Workbook.ExternalReferences);

                    List<string> strings = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(i => i.InnerText).ToList();
                    List<Row> structureRows = ((WorksheetPart)workbookPart.GetPartById(structureSheet.Id)).Worksheet.Descendants<Row>().ToList();
                    Assert.Equal(1 + IsisWorkbookBuilder.Structures.Length, structureRows.Count);
                    List<Cell> data = ((WorksheetPart)workbookPart.GetPartById(sheets.Single(s => s.Name == IsisWorkbookBuilder.DataSheet).Id)).Worksheet.Descendants<Cell>().ToList();
                    for (int i = 0; i < IsisWorkbookBuilder.Structures.Length; i++)
                    {
                        List<Cell> cells = structureRows[i + 1].Elements<Cell>().ToList();
                        string hash = strings[int.Parse(cells[0].CellValue.Text)];
                        Assert.Equal("skc", strings[int.Parse(cells[2].CellValue.Text)]);
                        Assert.StartsWith("JChemExcel", strings[int.Parse(cells[3].CellValue.Text)]);
                        Assert.Equal("_xll.JChemExcel.Functions.JCSYSStructure(" + hash + ")", data.Single(c => c.CellReference == "A" + (i + 2)).CellFormula.Text);
                        Assert.StartsWith("_xll.JChemExcel.Functions.JCMass(A" + (i + 2), data.Single(c => c.CellReference == "B" + (i + 2)).CellFormula.Text);
                        Assert.StartsWith("ROUND(_xll.JChemExcel.Functions.JCMass(A" + (i + 2), data.Single(c => c.CellReference == "C" + (i + 2)).CellFormula.Text);
                    }
                }
            }
        }

        [Fact]
        public void FailingFileIsReportedAndTheNextIsConverted()
        {
            using (TempDir dir = new TempDir())
            {
                IsisWorkbookBuilder.Build(dir.File("plain.xlsx"), false);
                IsisWorkbookBuilder.Build(dir.File("book.xlsx"));
                View view = new View();
                IsisConverter converter = new IsisConverter(view);
                converter.AddFiles(new[] { dir.File("plain.xlsx"), dir.File("missing.xlsx"), dir.File("book.xlsx") });
                converter.OutputPath = dir.File("out");
                converter.ConvertFiles();

                Assert.Equal(Color.Red, view.StatusColor);
                Assert.Contains("1 of 3", view.Status);
                Assert.Contains(view.Console, l => l.Contains("plain.xlsx") && l.Contains("failed"));
                Assert.Contains(view.Console, l => l.Contains("missing.xlsx") && l.Contains("failed"));
                Assert.True(File.Exists(dir.File("out/book_JC4XL.xlsx")));
            }
        }

        [Fact]
        public void OldFormatWorkbookWithoutConverterGivesOfcExeException()
        {
            using (TempDir dir = new TempDir())
            {
                File.WriteAllBytes(dir.File("old.xls"), new byte[] { 0xD0, 0xCF, 0x11, 0xE0 });
                Assert.Throws<OfcExeException>(() => IsisWorkbook.ConvertToJc4xl(dir.File("old.xls"), dir.File("old_JC4XL.xlsx"), true));
            }
        }
    }
}
