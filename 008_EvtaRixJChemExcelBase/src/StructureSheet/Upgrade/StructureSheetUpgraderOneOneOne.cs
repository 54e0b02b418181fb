/*
 * Brings a structure sheet from a 1.0.x or 1.1.0–1.1.1 workbook up to the newer layout by adding a
 * structure string format column and a header row when they are missing. The public upgrade method
 * unprotects the structure sheet, adds the column, then the header, and protects the sheet again
 * even when a step throws. Each "IfNeeded" method first reads a probe cell through the Excel
 * adapter, and only changes the sheet when that cell lacks the expected value, so a workbook that
 * was already upgraded is left unchanged.
 */
using System;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
    /// <summary>
    /// An <see cref="ISpecificStructureSheetUpgrader"/> implementation 
    /// which upgrades versions from 1.0.0 to 1.1.1
    /// </summary>
    public class StructureSheetUpgraderOneOneOne : ISpecificStructureSheetUpgrader
    {
        #region members

        private Version version;        
        private IExcelApplicationAdapter _excelAdapter;
        private IMolConverter _molConverter;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StructureSheetUpgraderOneOneOne"/> class
        /// </summary>
        /// <param name="excelAdapter">Must not be <see langword="null"/></param>
        /// <param name="molConverter">Must not be <see langword="null"/></param>
        /// <exception cref="ArgumentNullException">When parameters do not meet their conditions</exception>
        public StructureSheetUpgraderOneOneOne(IExcelApplicationAdapter excelAdapter, IMolConverter molConverter)
        {
            if (excelAdapter == null) throw new ArgumentNullException("excelAdapter");
            if (molConverter == null) throw new ArgumentNullException("molConverter");

            version = new Version(1, 0, 0);
            _excelAdapter = excelAdapter;
            _molConverter = molConverter;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Returns whether this instance applies to <paramref name="version"/>
        /// </summary>
        /// <param name="version">any <see cref="Version"/> value</param>
        /// <returns>True if this instance Applies to version otherwise false</returns>
        public bool AppliesToVersion(Version version)
        {
            // Accepts major 1 with minor and build each below 2, so 1.0.0, 1.0.1, 1.1.0 and 1.1.1
            // match, while 1.1.2 and 1.2.0 do not; a two-part version such as 1.1 has Build -1 and
            // also matches.
            if(version.Major != 1) return false;
            if(version.Minor >= 2) return false;
            if(version.Build >= 2) return false;

            return true;
        }

        /// <summary>
        /// Upgrades workbook <paramref name="workbookName"/> if necessary
        /// </summary>
        /// <param name="workbookName">cannot be empty or <see langword="null"/></param>
        public void UpgradeWorkbookIfNecessary(string workbookName)
        {
            // The sheet must be unprotected before rows or columns can be inserted, and the
            // finally block restores protection even if a step throws.
            _excelAdapter.UnProtectSheet(workbookName, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME);

            try
            {
                // The column check runs first, so it reads the sheet before any header row is
                // inserted.
                AddStructureStringFormatColumnIfNeeded(workbookName);
                AddHeaderIfNeeded(workbookName);
            }catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                _excelAdapter.ProtectSheetAll(workbookName, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME);
            }
        }

        #endregion

        #region private methods

        private void AddHeaderIfNeeded(string workbookName)
        {
            if (IsHeaderNeeded(workbookName))
            {
                WorkbookRangeIndex headerElementRange =
                    new WorkbookRangeIndex(workbookName,
                        WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 1, 1, 1, 1);

                // Inserting above the first cell pushes the existing content down one row, leaving
                // room for the default header row written next.
                _excelAdapter.InsertRowAbove(headerElementRange);

                WorkbookStructureSheet.SetDefaultHeaderRowForWorkbookName(workbookName,_excelAdapter);
            }
        }

        private bool IsHeaderNeeded(string workbookName)
        {
            WorkbookRangeIndex headerElementRange = 
                new WorkbookRangeIndex(workbookName,
                    WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 1, 1, 10, 1);

            object[,] headerElementValues = _excelAdapter.GetRangeValues(headerElementRange);

            // The element at [1,1] is the first cell of the range; Convert.ToString turns an empty
            // cell's null into an empty string, so a blank first cell counts as a missing header.
            string headerElement = Convert.ToString(headerElementValues[1, 1]);
            if(headerElement.Equals(StructureSheetHeader.HASH_COLUMN_NAME)) return false;

            return true;
        }

        private void AddStructureStringFormatColumnIfNeeded(string workbookName)
        {
            if (IsAddStructureStringFormatColumnNeeded(workbookName))
            {
                WorkbookRangeIndex formatColumnRange = new WorkbookRangeIndex(workbookName,
                    WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 3, 1, 3, 1);

                // The new column is inserted at the same position the format probe reads, pushing
                // the old content one place over.
                _excelAdapter.InsertColumnLeft(formatColumnRange);

                // Adds the header right after the column, so the later call from the public
                // upgrade method only repeats the hash-name check.
                AddHeaderIfNeeded(workbookName);
                return;
            }
        }

        private bool IsAddStructureStringFormatColumnNeeded(string workbookName)
        {
            WorkbookRangeIndex workbookRange = new WorkbookRangeIndex(workbookName,
                WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 3, 2, 3, 2);

            object[,] workbookRangeValues = _excelAdapter.GetRangeValues(workbookRange);
            string format = Convert.ToString(workbookRangeValues[1, 1]);
            // The probe cell already holds a format name known to the converter, so the column
            // already exists.
            if (_molConverter.MoleculeStringFormats.Formats.ContainsKey(format))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
