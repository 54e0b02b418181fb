using System;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
    /// <summary>
    /// An <see cref="ISpecificStructureSheetUpgrader"/> implementation for versions before 1.0.0;
    /// their structure sheet is read as it is.
    /// </summary>
    public class StructureSheetUpgraderOneZeroZero : ISpecificStructureSheetUpgrader
    {
        /// <param name="excelAdapter">Must not be <see langword="null"/></param>
        public StructureSheetUpgraderOneZeroZero(IExcelApplicationAdapter excelAdapter)
        {
            if (excelAdapter == null) throw new ArgumentNullException("excelAdapter");
        }

        public bool AppliesToVersion(Version version)
        {
            return version.Major < 1;
        }

        public void UpgradeWorkbookIfNecessary(string workbookName)
        {
        }
    }
}
