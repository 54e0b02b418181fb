/*
 * Attaches to an open spreadsheet, makes sure it has a structure sheet and a shared string table,
 * and caches the hashes already recorded on that sheet. CreateStructureOnStructureSheet gets or
 * computes an MD5 hash for a structure and returns it at once if that hash is cached. Otherwise it
 * appends one row for the structure to the sheet's data and records the hash. Dispose saves the
 * workbook and closes the document only when leaveOpen is false, which Attach never sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace EvtaRix.JChemExcel.OpenXml
{
	public partial class JChemExcelDocument : OpenXmlApi, IDisposable
	{
		private bool leaveOpen;

		private SpreadsheetDocument document;

		private WorkbookPart workbookPart;

		private Sheet structureSheet;

		/// <summary>
		/// Checked before each append, so each hash gets at most one row on the structure sheet.
		/// </summary>
		private HashSet<string> structureHashes;

		private SharedStrings sharedStrings;

		private SheetData sheetData;

		/// <summary>
		/// The document stays open when this instance is disposed: its caller goes on using it.
		/// </summary>
		private JChemExcelDocument(SpreadsheetDocument spreadsheetDocument)
		{
			leaveOpen = true;
			Init(spreadsheetDocument);
		}

		private void Init(SpreadsheetDocument spreadsheetDocument)
		{
			document = spreadsheetDocument;
			workbookPart = document.WorkbookPart;
			structureSheet = GetOrCreateStructureSheet();
			SharedStringTable sharedStringTable = GetOrCreateSharedStringTable();
			sharedStrings = new SharedStrings(sharedStringTable);
			WorksheetPart worksheetPart = WorkbookWorksheet.GetWorksheet(workbookPart, (string)structureSheet.Id);
			structureHashes = StructureWorksheet.BuildUpStructureSheetCache(worksheetPart, sharedStrings);
			// New rows go into the first SheetData of the structure worksheet.
			sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
		}

		public static JChemExcelDocument Attach(SpreadsheetDocument spreadsheetDocument)
		{
			return new JChemExcelDocument(spreadsheetDocument);
		}

		private SharedStringTable GetOrCreateSharedStringTable()
		{
			// Any exception while reading the existing table, not just a missing part, leads to
			// creating a new table.
			try
			{
				return workbookPart.SharedStringTablePart.SharedStringTable;
			}
			catch
			{
				return WorkbookStringTable.CreateSharedStringTable(workbookPart);
			}
		}

		private Sheet GetOrCreateStructureSheet()
		{
			// Only InvalidSheetNameException leads to creating an empty sheet; other exceptions
			// propagate.
			try
			{
				return StructureSheet.GetStructureSheet(workbookPart);
			}
			catch (InvalidSheetNameException)
			{
				return StructureSheet.CreateEmptyStructureSheet(workbookPart);
			}
		}

		public string CreateStructureOnStructureSheet(EvtaRix.NET.Base.Chemistry.Structure structure)
		{
			// The computed hash is stored on the structure, so later calls reuse it. StringValue
			// is hashed when it is non-empty, otherwise Value is hashed.
			if (string.IsNullOrEmpty(structure.MoleculeStringMD5Hash))
			{
				string hash = null;
				if (string.IsNullOrEmpty(structure.MoleculeValueFormat.StringValue))
				{
					hash = EvtaRix.NET.Base.Cryptography.MD5HashHelper.ComputeHash(structure.MoleculeValueFormat.Value);
				}
				else
				{
					hash = EvtaRix.NET.Base.Cryptography.MD5HashHelper.ComputeHash(structure.MoleculeValueFormat.StringValue);
				}
				if (hash == null)
				{
					throw new Exception(string.Format(Support.LookupStrings.e3u2EZYMB(1514), structure));
				}
				structure.MoleculeStringMD5Hash = hash;
			}
			if (structureHashes.Contains(structure.MoleculeStringMD5Hash))
			{
				return structure.MoleculeStringMD5Hash;
			}
			string[] structureStrings = StructureWorksheet.ComputeStructureString(structure);
			// On this path no row is written and the hash is not cached, but the hash stays set on
			// the structure.
			if (structureStrings == null || structureStrings.Length <= 0)
			{
				return null;
			}
			Row row = new Row();
			Cell cell = new Cell();
			WorkbookWorksheet.AddSharedStringToCell(cell, structure.MoleculeStringMD5Hash, sharedStrings);
			row.Append(cell);
			cell = new Cell();
			CellValue cellValue = new CellValue();
			// With two structure strings, the row is hash, "2", format short name, first string,
			// second string: five cells in all.
			cellValue.Text = structureStrings.Length.ToString();
			cell.CellValue = cellValue;
			row.Append(cell);
			cell = new Cell();
			WorkbookWorksheet.AddSharedStringToCell(cell, structure.MoleculeFormat.ShortName, sharedStrings);
			row.Append(cell);
			foreach (string structureString in structureStrings)
			{
				cell = new Cell();
				WorkbookWorksheet.AddSharedStringToCell(cell, structureString, sharedStrings);
				row.Append(cell);
			}
			sheetData.Append(row);
			structureHashes.Add(structure.MoleculeStringMD5Hash);
			return structure.MoleculeStringMD5Hash;
		}

		public void Dispose()
		{
			// The workbook is saved even when the document is left open.
			workbookPart.Workbook.Save();
			if (!leaveOpen)
			{
				document.Close();
				document.Dispose();
			}
		}
	}
}
