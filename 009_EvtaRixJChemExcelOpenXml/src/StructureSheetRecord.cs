using System.Collections.Generic;
using EvtaRix.JChemExcel.Base.StructureSheet;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Marvin.Formats;
using BaseRecord = EvtaRix.JChemExcel.Base.StructureSheet.StructureSheetRecord;

namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// A row of the structure sheet in this library's order: the hash, the number of string parts,
    /// the format and the compressed structure string in parts.
    /// </summary>
    internal class StructureSheetRecord
    {
        /// <summary>
        /// The header row of the structure sheet.
        /// </summary>
        internal static readonly string[] Parts =
        {
            StructureSheetHeader.HASH_COLUMN_NAME,
            StructureSheetHeader.STRUCTURE_STRING_LENGTH_COLUMN_NAME,
            StructureSheetHeader.STRUCTURE_STRING_FORMAT_COLUMN_NAME,
            StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME
        };

        private readonly string hash;
        private readonly string formatShortName;
        private readonly List<string> stringParts;

        /// <param name="hash">The hash of the structure.</param>
        /// <param name="formatShortName">The short name of the structure's format.</param>
        /// <param name="stringParts">The compressed structure string in parts, each with the cell prefix.</param>
        internal StructureSheetRecord(string hash, string formatShortName, List<string> stringParts)
        {
            this.hash = hash;
            this.formatShortName = formatShortName;
            this.stringParts = stringParts;
        }

        internal static string[] ComputeStructureString(string compressedStructureString, int cellLength)
        {
            return BaseRecord.ComputeStructureString(compressedStructureString, cellLength);
        }

        internal static string ConcatenateStructureStringParts(IEnumerable<string> structureStringParts)
        {
            return BaseRecord.ConcatenateStructureStringParts(structureStringParts);
        }

        /// <summary>
        /// Restores the structure: binary formats as bytes, the others as a string.
        /// </summary>
        internal Structure GetStructure()
        {
            IMoleculeStringFormat format = new MoleculeStringFormats().GetByShortName(formatShortName);
            Structure structure = format != null && format.IsBinary
                ? Structure.Create(StructureWorksheet.RestoreStructureBinaryData(stringParts), formatShortName)
                : Structure.Create(StructureWorksheet.RestoreStructureString(stringParts), formatShortName);
            structure.MoleculeStringMD5Hash = hash;
            structure.CompressedMoleculeString = ConcatenateStructureStringParts(stringParts);
            return structure;
        }
    }
}
