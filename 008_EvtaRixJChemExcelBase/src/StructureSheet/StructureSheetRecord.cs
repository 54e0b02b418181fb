/*
 * Maps a molecule to and from one row of an Excel structure sheet: a hash, the number of
 * structure-string cells, a format short name and the compressed molecule string split across
 * prefixed cells. On the write path, CreateAndModifyHeader builds the row values and adds
 * structure-string columns to the shared header when the string needs more cells than the header
 * has. On the read path, FromValues pulls the hash, length and format out of one row of an Excel
 * value array, and GetStructureFromCells rebuilds a Structure by joining the structure-string
 * cells and stripping the prefix. The header's column ranges decide where each value is read, so
 * the header is changed as a side effect of building values.
 */
using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Marvin.Formats;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{

    public class StructureSheetRecord
    {

        /// <summary>
        /// Marks every structure-string cell: ComputeStructureString reserves its 10 characters in
        /// each chunk, readers strip it, and FromValues ignores a format cell that starts with it.
        /// </summary>
        public const string CELL_VALUE_PREFIX = "JChemExcel";

        /// <summary>
        /// Excel will generate an error below and at least 32768 characters.
        /// http://support.microsoft.com/kb/213972
        /// </summary>
        public const Int32 CELL_SIZE_LIMIT = 32767;

        /// <summary>
        /// Only the row index is assigned here; Header is not set by this constructor.
        /// </summary>
        public StructureSheetRecord(Int32 rowIndex, StructureSheetHeader header)
        {
            this.RowIndex = rowIndex;
        }

        public StructureSheetHeader Header
        {
            get;
            set;
        }

        public String WorkbookName
        {
            get;
            set;
        }


        public Int32 RowIndex
        {
            get;
            set;
        }

        public String Hash
        {
            get;
            set;
        }

        public String MoleculeStringFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Count of structure-string cells the molecule spans, as read back from the length column.
        /// </summary>
        public Int32 CellLength
        {
            get;
            set;
        }

        /// <summary>
        /// This is an object[] because Excel.Range.Value2 returns an object[,] we need the content.
        /// </summary>
        public object[] Values
        {
            get;
            set;
        }

        /// <summary>
        /// A record is valid only when it has a non-empty hash and a nonzero cell length.
        /// </summary>
        public Boolean IsValid()
        {
            if (String.IsNullOrEmpty(this.Hash))
            {
                return false;
            }

            if (this.CellLength == 0)
            {
                return false;
            }

            return true;
        }

        /// <param name="header">Must not be null</param>
        public static StructureSheetRecord CreateAndModifyHeader(String workbookName, Int32 rowIndex,
            Structure structure, StructureSheetHeader header)
        {
            StructureSheetRecord record = new StructureSheetRecord(rowIndex, header);

            record.Hash = structure.MoleculeStringMD5Hash;
            record.WorkbookName = workbookName;
            // Header may gain structure-string columns during this call.
            record.Values = GetValuesForStructureAndExtendHeader(structure, header);

            return record;
        }

        public static StructureSheetRecord FromValues(String workbookName, StructureSheetHeader header,
            Int32 arrayRowIndex, Int32 rowIndex, Object[,] values)
        {
            StructureSheetRecord record = new StructureSheetRecord(rowIndex, header);

            // arrayRowIndex selects the row inside the value array, while rowIndex is the sheet
            // row kept on the record; each of these three columns is expected to be a single
            // column.
            Object hash = values[arrayRowIndex,
                header.GetExcelColumnIndexRange(StructureSheetHeader.HASH_COLUMN_NAME).GetSingleInt()];
            Object length = values[arrayRowIndex,
                header.GetExcelColumnIndexRange(StructureSheetHeader.STRUCTURE_STRING_LENGTH_COLUMN_NAME).GetSingleInt()];
            String moleculeStringFormat = Convert.ToString(values[arrayRowIndex,
                header.GetExcelColumnIndexRange(StructureSheetHeader.STRUCTURE_STRING_FORMAT_COLUMN_NAME).GetSingleInt()]);

            record.WorkbookName = workbookName;
            record.Hash = Convert.ToString(hash);
            // Convert.ToInt32 gives 0 for a null cell, which makes IsValid return false.
            record.CellLength = Convert.ToInt32(length);

            // A prefixed value here is not taken as a format, so MoleculeStringFormat stays null.
            if (!moleculeStringFormat.StartsWith(CELL_VALUE_PREFIX))
            {
                record.MoleculeStringFormat = moleculeStringFormat;
            }

            return record;
        }

        /// <summary>
        /// The string could be very long. In Excel the maximum amount of characters
        /// is limited per cell and in row as well, that is why we use multiple
        /// cells per row in the structure sheet. There for it is impossible to
        /// store the whole molecule string in one cell.
        /// </summary>
        public static object[] GetValuesForStructureAndExtendHeader(Structure structure, StructureSheetHeader header)
        {
            // The chunk length passed on is 32767 - 10 = 32757, so each prefixed chunk fits in a
            // cell; split that way, a 70,000-character string gives three chunks: 32757, 32757 and
            // 4486 characters.
            String[] structureString = 
                ComputeStructureString(structure.CompressedMoleculeString, CELL_SIZE_LIMIT);

            System.Collections.ArrayList structureValues = new System.Collections.ArrayList();

            // Values order is hash, chunk count, format short name, then the chunks, one cell
            // each.
            structureValues.Add(structure.MoleculeStringMD5Hash);
            // The stored count is the number of chunks, which FromValues later reads back as
            // CellLength.
            structureValues.Add(structureString.Length);
            structureValues.Add(structure.MoleculeFormat.ShortName);            

            foreach (String part in structureString)
            {
                structureValues.Add(part);
            }

            IntRange range = header.OneBasedIndexRanges[StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME];

            // One column is added per missing chunk: a range of length 1 with three chunks leads
            // to two AddOrInsertColumn calls.
            if (structureString.Length > range.Length)
            {
                int index = range.Length;

                while (index < structureString.Length)
                {
                    header.AddOrInsertColumn(StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME);
                    index++;
                }
            }

            return structureValues.ToArray();
        }

        public static String[] ComputeStructureString(
            String compressedStructureString, Int32 cellLength)
        {
            // The piece length subtracts the prefix length so that each piece plus its prefix
            // stays within cellLength.
            String[] longStrings = compressedStructureString.Split(cellLength - CELL_VALUE_PREFIX.Length);

            // A null or empty split result is rejected with an exception.
            if (longStrings == null || longStrings.Length <= 0)
            {
                throw new JChemExcelException("The formats of the jchemexcel properties are inconcistent");
            }

            List<String> longStringValues = new List<String>();

            foreach (String part in longStrings)
            {
                String longStringValue = String.Format("{0}{1}",
                    CELL_VALUE_PREFIX, part);

                longStringValues.Add(longStringValue);
            }

            return longStringValues.ToArray();
        }

        public static String ConcatenateStructureStringParts(
            IEnumerable<String> structureStringParts)
        {
            List<String> stringParts = new List<String>(structureStringParts.CheckNull());
            // An empty sequence of parts is rejected, mirroring ComputeStructureString, which
            // never returns an empty array.
            if (stringParts.Count <= 0)
            {
                throw new JChemExcelException("The formats of the jchemexcel properties are inconcistent");
            }
            StringBuilder structureStringBuilder = new StringBuilder();

            foreach (String cellValue in stringParts)
            {
                // Every part must carry the prefix; one unprefixed part aborts the whole
                // concatenation.
                if (!cellValue.StartsWith(CELL_VALUE_PREFIX))
                {
                    throw new JChemExcelException(
                        String.Format("The molecule string part {0} must start with prefix: {1}", cellValue,
                        CELL_VALUE_PREFIX));
                }

                // Replace strips every occurrence of the prefix in the part, wherever it appears.
                structureStringBuilder.Append(cellValue.Replace(CELL_VALUE_PREFIX, String.Empty));
            }

            return structureStringBuilder.ToString();
        }

        /// <summary>
        /// This coould be refactored into header as well because it simply looks up
        /// ranges for structure or structure hash property values.
        /// </summary>
        public static Structure GetStructureFromCells(StructureSheetHeader header, Object[,] values)
        {
            // All cells are read from index 1, the first row of a one-based Excel value array.
            Structure structure = new Structure();

            structure.MoleculeStringMD5Hash =
                Convert.ToString(GetCellValue(header, StructureSheetHeader.HASH_COLUMN_NAME, values));

            structure.CompressedMoleculeString =
                Convert.ToString(GetCellValue(header, StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME, values));

            String moleculeFormat =
                Convert.ToString(GetCellValue(header, StructureSheetHeader.STRUCTURE_STRING_FORMAT_COLUMN_NAME, values));

            // The format is looked up by the short name that GetValuesForStructureAndExtendHeader
            // writes.
            structure.MoleculeFormat = new MoleculeStringFormats().GetByShortName(moleculeFormat);

            return structure;
        }

        /// <summary>
        /// Reads the value of a column from the first row; values spread over
        /// several cells are concatenated.
        /// </summary>
        private static Object GetCellValue(StructureSheetHeader header, String columnName,
            Object[,] values)
        {
            IntRange range = header.GetExcelColumnIndexRange(columnName);

            // Cells that are null convert to empty strings and so add nothing to the joined value.
            String valueString = String.Empty;

            // A single-column value is returned alone; otherwise cells from Start to End inclusive
            // are joined, so a range 5 to 7 reads cells 5, 6 and 7.
            if (range.IsSingle())
            {
                String value = Convert.ToString(values[1, range.GetSingleInt()]);
                return RemoveCellPrefixIfNeeded(value);
            }

            int singleIndex = range.Start;

            while (singleIndex <= range.End)
            {
                String value = Convert.ToString(values[1, singleIndex]);

                value = RemoveCellPrefixIfNeeded(value);

                valueString = valueString + value;

                singleIndex += 1;
            }

            return valueString;
        }

        private static String RemoveCellPrefixIfNeeded(String stringValue)
        {
            // Null and empty values are returned unchanged.
            if (String.IsNullOrEmpty(stringValue))
            {
                return stringValue;
            }

            // only structure excel cells will start with this
            if (stringValue.StartsWith(StructureSheetRecord.CELL_VALUE_PREFIX))
            {
                // Replace removes every occurrence, not only the leading prefix.
                stringValue = stringValue.Replace(StructureSheetRecord.CELL_VALUE_PREFIX, String.Empty);
            }

            return stringValue;
        }
    }

}
