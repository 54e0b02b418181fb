using System;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
    /// <summary>
    /// An <see cref="ISpecificStructureSheetUpgrader"/> implementation which upgrades versions
    /// before 1.0.0, whose structures stood on the sheet named "structures".
    /// </summary>
    public class StructureSheetUpgraderOneZeroZero : ISpecificStructureSheetUpgrader
    {
        public const string OLD_STRUCTURE_SHEETNAME = "structures";

        private IExcelApplicationAdapter _excelAdapter;

        /// <param name="excelAdapter">Must not be <see langword="null"/></param>
        public StructureSheetUpgraderOneZeroZero(IExcelApplicationAdapter excelAdapter)
        {
            if (excelAdapter == null) throw new ArgumentNullException("excelAdapter");
            _excelAdapter = excelAdapter;
        }

        public bool AppliesToVersion(Version version)
        {
            return version.Major < 1;
        }

        /// <summary>
        /// Renames the old structure sheet to the current name, unless the workbook has one already.
        /// </summary>
        public void UpgradeWorkbookIfNecessary(string workbookName)
        {
            var worksheetNames = _excelAdapter.GetWorksheetNames(workbookName).ToList();
            if (worksheetNames.Contains(OLD_STRUCTURE_SHEETNAME) && !worksheetNames.Contains(WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME))
            {
                _excelAdapter.RenameWorksheet(workbookName, OLD_STRUCTURE_SHEETNAME, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME);
            }
        }
    }
}
