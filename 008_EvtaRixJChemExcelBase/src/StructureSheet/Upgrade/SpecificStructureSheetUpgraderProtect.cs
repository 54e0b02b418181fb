#region

using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.StructureSheet.Upgrade;

#endregion

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
    public class SpecificStructureSheetUpgraderProtect : ISpecificStructureSheetUpgrader
    {
        private IExcelApplicationAdapter excel;

        public SpecificStructureSheetUpgraderProtect(IExcelApplicationAdapter excelAdapter)
        {
            if (excelAdapter == null)
            {
                throw new ArgumentNullException("The given Excel Application adapter is null.");
            }
            this.excel = excelAdapter;
        }

        #region ISpecificStructureSheetUpgrader Members

        /// <summary>
        /// Checks if the upgrader can be used to upgrade a Molecule Sheet that has the given
        /// version number.
        /// This version always returns true.
        /// </summary>
        /// <param name="version">Specified Molecule Sheet version.</param>
        /// <returns>True if upgrade is necessary, false if not.</returns>
        public bool AppliesToVersion(Version version)
        {
            return true;
        }

        public void UpgradeWorkbookIfNecessary(String workbookName)
        {
            try
            {
                //Unprotect and protect the sheet
                //to get rid of a bug in Office2010
                excel.UnProtectSheet(workbookName, "structures");
                excel.ProtectSheetAll(workbookName, "structures");
            }
            catch
            {
            }
        }

        #endregion
    }
}
