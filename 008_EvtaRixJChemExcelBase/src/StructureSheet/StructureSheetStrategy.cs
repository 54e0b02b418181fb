/*
 * Stores chemical structures per workbook in the structure sheet storage and reads them back by
 * hash. Mapping prepares each structure by setting its hash, a compressed molecule string and its
 * formula function, then hands the whole array to the storage; the single-structure and 2D
 * overloads both funnel into the array overload. Lookup goes from a cell's structure formula
 * function to its first parameter, uses that value as the hash key into the same storage, and then
 * restores the molecule data as bytes or text depending on the molecule format.
 */
using System;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Compression;
using EvtaRix.NET.Base.Cryptography;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public class StructureSheetStrategy : AbstractStructureMapStrategy
    {
        #region Fields

        private readonly IApplicationStructureSheetStorage m_JCAppStructureSheetStorage;

        #endregion

        #region Constructors

        public StructureSheetStrategy(IJChemExcelSettings settings, IExcelApplicationAdapter excelApplicationAdapter,
            IHashProvider hashProvider, IApplicationStructureSheetStorage structureSheetStorage)
            : base(settings, excelApplicationAdapter, hashProvider)
        {
            m_JCAppStructureSheetStorage = structureSheetStorage.CheckNull("structureSheetStorage");
        }

        #endregion

        #region Properties

        public IApplicationStructureSheetStorage StructureSheetStorage
        {
			get {
				return m_JCAppStructureSheetStorage
;
			}
        }

        #endregion

        #region Methods

        public override void MapStructures(Structure[,] structures, string workbookName)
        {
            if(structures == null)
            {
                throw new ArgumentNullException("structures");
            }
			
			// The grid is flattened top-to-bottom, left-to-right before storing, so the storage
			// receives a plain array in that order.
			MapStructures(structures.GetItemsTopBottomLeftRight().ToArray(), workbookName);
			
        }

        public override void MapStructures(Structure[] structures, string workbookName)
        {
                if (structures == null)
                {
                    throw new ArgumentNullException("structures");
                }

                // Every element is prepared before the single AddStructures call, so the storage
                // only receives already-hashed and compressed structures.
                structures.ForEach(PrepareStructure);
                StructureSheetStorage.AddStructures(workbookName, structures);
		}

        public override void MapStructure(Structure structure, string workbookName)
        {
            if(structure == null)
            {
                throw new ArgumentNullException("structure");
            }

            // Wrapping the structure in a one-element array routes it through the same preparation
            // and storage path as bulk mapping.
            MapStructures(new[] { structure}, workbookName);
        }

        private void PrepareStructure(Structure structure)
        {
            // Structures that Structure.IsNullOrEmpty reports as empty are left untouched, yet
            // they are still passed to the storage as part of the array.
            if(!Structure.IsNullOrEmpty(structure))
            {
                // Binary formats are hashed and compressed from MoleculeBytes and text formats
                // from MoleculeString, so the field read must match the format, and
                // GetStructureByHash restores it into the same field.
                if(structure.MoleculeFormat.IsBinary)
                {
                    structure.MoleculeStringMD5Hash = HashProvider.CreateHash(structure.MoleculeBytes);
                    structure.CompressedMoleculeString = GzipCompressor.CompressBase64(structure.MoleculeBytes);
                }
                else
                {
                    structure.MoleculeStringMD5Hash = HashProvider.CreateHash(structure.MoleculeString);
                    structure.CompressedMoleculeString = GzipCompressor.CompressBase64(structure.MoleculeString);
                }
                // This runs only after the hash and compressed string are set.
                JCSYSStructureFunction.FillFormulaFunction(structure);
            }
        }

        public override Structure GetStructure(WorkbookRangeIndex workbookRangeIndex)
        {
            JCFunction[,] jcFunctions = ExcelApplicationAdapter.GetRangeStructureFormulaFunctions(workbookRangeIndex);
            // Only the top-left cell of the range is inspected, and its first parameter is read as
            // the structure hash.
            var jcFunction = jcFunctions[0, 0];
            if (jcFunction != null)
            {
                string hash = jcFunction.Parameters[0].ParameterValue;
                return GetStructureByHash(workbookRangeIndex.WorkbookName, hash);
            }
            return null;
        }

        public override bool IsStructureMappedIn(WorkbookRangeIndex workbookRangeIndex)
        {
            var structure = GetStructure(workbookRangeIndex);
            if(structure != null)
            {
                // A structure counts as mapped only if one is found for the cell and it carries a
                // non-empty hash.
                return !string.IsNullOrEmpty(structure.MoleculeStringMD5Hash);
            }
            return false;
        }

        public override bool ContainsHash(string workbookName, string hash)
        {
            return StructureSheetStorage.WorkbookContainsStructure(workbookName, hash);
        }

        public override Structure GetStructureByHash(string workbookName, string hash)
        {       
            Structure structure = StructureSheetStorage.GetStructure(workbookName, hash);

            if (structure == null)
            {
                return null;
            }

            // With no compressed string there is nothing to restore, so the stored object is
            // returned as is.
            if (string.IsNullOrEmpty(structure.CompressedMoleculeString))
            {
                return structure;
            }

            // The stored object itself is changed in place, with its molecule field refilled from
            // the compressed string.
            if(structure.MoleculeFormat.IsBinary)
            {
                structure.MoleculeBytes = GzipCompressor.DecompressBase64Bytes(structure.CompressedMoleculeString);
            }
            else
            {
                structure.MoleculeString = GzipCompressor.DecompressBase64String(structure.CompressedMoleculeString);
            }
            return structure;
        }
	}
    #endregion
}
