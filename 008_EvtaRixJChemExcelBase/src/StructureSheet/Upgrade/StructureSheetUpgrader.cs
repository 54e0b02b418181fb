using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
    /// <summary>
    /// Upgrades <see cref="WorkbookStructureSheet"/>s created by earlier versions
    /// </summary>
    public class StructureSheetUpgrader
    {
        #region private members

        private List<ISpecificStructureSheetUpgrader> specificStructureSheetUpgraders;
        private IExcelApplicationAdapter _excelAdapter;
        private IMolConverter _molConverter;

        #endregion

        #region public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="StructureSheetUpgrader"/> class
        /// </summary>
        /// <param name="excelAdapter">Must not be <see langword="null"/></param>
        /// <param name="molConverter">Must not be <see langword="null"/></param>
        /// <exception cref="ArgumentNullException">When parameters do not meet their conditions</exception>
        public StructureSheetUpgrader(IExcelApplicationAdapter excelAdapter, IMolConverter molConverter)
        {
			if (excelAdapter == null) throw new ArgumentNullException("excelAdapter");
            if (molConverter == null) throw new ArgumentNullException("molConverter");
            _excelAdapter = excelAdapter;
            _molConverter = molConverter;

            InitializeSpecificStructureSheetUpgraders();
        }



        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
			return "3nRRkL923YrVKyC5otm7Qw==";
        }

        /// <summary>
        /// Checks the parameter workbook version and upgrades the structuresheet in the parameter workbook if necessary
        /// </summary>
        /// <param name="workbookName">Cannot be null or empty string</param>
        /// <param name="workbookVersion"></param>
        public void UpgradeWorkbookIfNecessary(String workbookName, Version workbookVersion)
        {
            try
            {
                specificStructureSheetUpgraders
                    .Where(x => x.AppliesToVersion(workbookVersion))
                    .ForEach(x => x.UpgradeWorkbookIfNecessary(workbookName));
            }
            catch (Exception)
            {
            }
        }


        #endregion


        #region private methods

        private void InitializeSpecificStructureSheetUpgraders()
        {
			specificStructureSheetUpgraders = new List<ISpecificStructureSheetUpgrader>();
            specificStructureSheetUpgraders.Add(new StructureSheetUpgraderOneZeroZero(_excelAdapter));
            specificStructureSheetUpgraders.Add(new StructureSheetUpgraderOneOneOne(_excelAdapter, _molConverter));
            specificStructureSheetUpgraders.Add(new SpecificStructureSheetUpgraderProtect(_excelAdapter));
        }

        #endregion

	}
}
