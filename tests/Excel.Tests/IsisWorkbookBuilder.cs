using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Excel.Tests
{
    /// <summary>
    /// Builds a workbook of the older add-in: a data sheet whose cells carry distinct formulas, each
    /// with a ChemWeight formula beside it, alone and inside ROUND, an external link and a calculation chain, then the hidden sheet
    /// "_isisStructSheet" whose ActiveX binary part lists the structures.
    /// </summary>
    internal static class IsisWorkbookBuilder
    {
        internal const string DataSheet = "Data";

        /// <summary>The structures (any bytes) and the formulas of their cells, A2, A3 ...</summary>
        internal static readonly byte[][] Structures = { new byte[] { 1, 2, 3, 4 }, new byte[] { 5, 6, 7 } };
        internal static readonly string[] Formulas = { "ISISStruct(1)", "ISISStruct(2)" };

        internal static void Build(string path, bool withStructureSheet = true)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new BookViews(new WorkbookView()), new Sheets());
                workbookPart.AddNewPart<SharedStringTablePart>().SharedStringTable =
                    new SharedStringTable(new SharedStringItem(new Text("Structure")));

                SheetData data = new SheetData(new Row(Cell("A1", null, "0", CellValues.SharedString)) { RowIndex = 1 });
                for (int i = 0; i < Formulas.Length; i++)
                {
                    uint row = (uint)i + 2;
                    data.Append(new Row(Cell("A" + row, Formulas[i], "0", null), Cell("B" + row, "ChemWeight(A" + row + ")", "46.07", null), Cell("C" + row, "ROUND(ChemWeight(A" + row + "),1)", "46.1", null)) { RowIndex = row });
                }
                AddSheet(workbookPart, DataSheet, 1, new Worksheet(data));

                workbookPart.AddNewPart<CalculationChainPart>().CalculationChain =
                    new CalculationChain(new CalculationCell() { CellReference = "B2", SheetId = 1 });
                ExternalWorkbookPart link = workbookPart.AddNewPart<ExternalWorkbookPart>();
                link.ExternalLink = new ExternalLink(new ExternalBook() { Id = "rId1" });
                workbookPart.Workbook.Append(new ExternalReferences(new ExternalReference() { Id = workbookPart.GetIdOfPart(link) }));

                if (withStructureSheet)
                {
                    WorksheetPart structureSheet = AddSheet(workbookPart, "_isisStructSheet", 2, new Worksheet(new SheetData()));
                    EmbeddedControlPersistencePart control = structureSheet.AddNewPart<EmbeddedControlPersistencePart>("application/vnd.ms-office.activeX+xml", "rId1");
                    EmbeddedControlPersistenceBinaryDataPart binary = control.AddNewPart<EmbeddedControlPersistenceBinaryDataPart>("application/vnd.ms-office.activeX", "rId1");
                    using (Stream stream = control.GetStream(FileMode.Create))
                    {
                        byte[] xml = Encoding.UTF8.GetBytes("<ax:ocx xmlns:ax=\"http://schemas.microsoft.com/office/2006/activeX\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" ax:persistence=\"persistStreamInit\" r:id=\"rId1\"/>");
                        stream.Write(xml, 0, xml.Length);
                    }
                    using (Stream stream = binary.GetStream(FileMode.Create))
                        WriteStructureRecords(stream);
                }
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// A 32-byte header, then per structure: sheet index (1-based), row, column, 56 bytes, three empty
        /// blocks and the length-prefixed structure; -1 ends the list.
        /// </summary>
        private static void WriteStructureRecords(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(new byte[32]);
            for (int i = 0; i < Structures.Length; i++)
            {
                writer.Write(1);
                writer.Write(i + 2);
                writer.Write(1);
                writer.Write(new byte[56]);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);
                writer.Write(Structures[i].Length);
                writer.Write(Structures[i]);
            }
            writer.Write(-1);
            writer.Flush();
        }

        private static WorksheetPart AddSheet(WorkbookPart workbookPart, string name, uint sheetId, Worksheet worksheet)
        {
            WorksheetPart part = workbookPart.AddNewPart<WorksheetPart>();
            part.Worksheet = worksheet;
            workbookPart.Workbook.Sheets.Append(new Sheet() { Name = name, SheetId = sheetId, Id = workbookPart.GetIdOfPart(part) });
            return part;
        }

        private static Cell Cell(string reference, string formula, string value, CellValues? type)
        {
            Cell cell = new Cell() { CellReference = reference, CellValue = new CellValue(value) };
            if (formula != null)
                cell.CellFormula = new CellFormula(formula);
            if (type.HasValue)
                cell.DataType = type.Value;
            return cell;
        }
    }
}
