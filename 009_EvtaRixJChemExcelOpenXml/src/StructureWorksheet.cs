/*
 * Keeps chemical structures in a worksheet where every row after the header holds a hash, a format
 * short name and a gzip-compressed Base64 structure string split over the cells from the fourth
 * on, each cell storing a shared-string index. ComputeStructureString turns a Structure into those
 * string parts, GetStructureSheetRecord reads a row back into a record, and RestoreStructureString
 * or RestoreStructureBinaryData join and decompress the parts. BuildUpStructureSheetCache collects
 * the hashes of all data rows into a set.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Compression;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureSheet;

namespace EvtaRix.JChemExcel.OpenXml
{
	internal class StructureWorksheet : WorkbookWorksheet
	{
		/// <summary>
		/// A new structure sheet holds only the header row.
		/// </summary>
		internal StructureWorksheet(SharedStringTable sharedStringTable)
		{
			// The header becomes the sheet's first row, which is why the readers below start at
			// row list index 1.
			GetFirstChild<SheetData>().Append(CreateStructureSheetHeaderRow(new SharedStrings(sharedStringTable)));
		}

		private static Row CreateStructureSheetHeaderRow(SharedStrings sharedStrings)
		{
			return CreateRow(1, 1,
				sharedStrings, StructureSheetRecord.Parts);
		}

		internal static HashSet<string> BuildUpStructureSheetCache(WorksheetPart structureWorksheet, SharedStrings sharedStrings)
		{
		    var hashes = new HashSet<string>();
            var rows = new List<Row>(structureWorksheet.Worksheet.GetFirstChild<SheetData>().Elements<Row>());
			// Starting at 1 skips the header, so a sheet with only the header gives an empty set,
			// and duplicate hashes collapse into one entry.
			for (int i = 1; i < rows.Count(); i++)
			{
				Cell hashCell = rows[i].Elements<Cell>().ElementAt(0);
				// The cell value is a shared-string index, not the text itself, and int.Parse
				// throws FormatException if it holds anything else.
				hashes.Add(sharedStrings[int.Parse(hashCell.GetFirstChild<CellValue>().Text)]);
			}

            return hashes;
		}

		internal static StructureSheetRecord GetStructureSheetRecord(SheetData sheetData, uint rowIndex,
			SharedStrings sharedStrings)
		{
			return GetStructureSheetRecord(GetRow(sheetData, rowIndex), sharedStrings);
		}

		internal static StructureSheetRecord GetStructureSheetRecord(Row row, SharedStrings sharedStrings)
		{
			if (row == null)
			{
				throw new System.ArgumentNullException("row");
			}

			if (sharedStrings == null)
			{
				throw new System.ArgumentNullException("sharedStrings");
			}

			// Cells are read by position, so a row needs at least three cells or the list indexer
			// throws, and the second cell is never read.
			List<Cell> cells = new List<Cell>(row.Elements<Cell>());

			string hash = sharedStrings[int.Parse(cells[0].GetFirstChild<CellValue>().Text)];

			string formatShortName = sharedStrings[int.Parse(cells[2].GetFirstChild<CellValue>().Text)];

			List<string> additionalStringParts = new List<string>();
			// Each cell from the fourth on adds one chunk, so a row of five cells yields two
			// structure string parts.
			for (int i = 3; i < cells.Count; i++)
			{
				additionalStringParts.Add(sharedStrings[int.Parse(cells[i].GetFirstChild<CellValue>().Text)]);
			}

			return new StructureSheetRecord(hash, formatShortName, additionalStringParts);
		}

		internal static string[] ComputeStructureString(Structure structure)
		{
			// The compressed string is stored back on the structure, so compression runs only
			// while it is empty, and a text value wins over the binary Value.
			string currentString = structure.CheckNull("structure").CompressedMoleculeString;
			if (string.IsNullOrEmpty(currentString))
			{
				if (!string.IsNullOrEmpty(structure.MoleculeValueFormat.StringValue))
				{
					structure.CompressedMoleculeString =
						GzipCompressor.CompressBase64(structure.MoleculeValueFormat.StringValue);
				}
				else if (structure.MoleculeValueFormat.Value != null)
				{
					structure.CompressedMoleculeString =
						GzipCompressor.CompressBase64(structure.MoleculeValueFormat.Value);
				}
				else
				{
					throw new EvtaRixDotNetException("Data is missing, neither a Molecule nor a Compressed Molecule String is set." + 
		                " Please set one of them, and you'll be able to create structure Worksheet.");
				}
			}

			// The maximum cell length from the OpenXmlApi version limitations is passed along to
			// bound the parts.
			return StructureSheetRecord.ComputeStructureString(structure.CompressedMoleculeString,
				OpenXmlApi.GetVersionLimitations.MaximumCellLength);
		}

		public static string RestoreStructureString(IEnumerable<string> structureStringParts)
		{
			// Parts must be given in their row order, because they are joined before the single
			// Base64 string is decompressed.
			string structureString = StructureSheetRecord.ConcatenateStructureStringParts(structureStringParts);
			return GzipCompressor.DecompressBase64String(structureString);
		}

        public static byte[] RestoreStructureBinaryData(IEnumerable<string> structureStringParts)
        {
            // Same join as RestoreStructureString, but the decompressed result is returned as raw
            // bytes instead of text.
            var structureString = StructureSheetRecord.ConcatenateStructureStringParts(structureStringParts);
            return GzipCompressor.DecompressBase64Bytes(structureString);
        }
	}
}
