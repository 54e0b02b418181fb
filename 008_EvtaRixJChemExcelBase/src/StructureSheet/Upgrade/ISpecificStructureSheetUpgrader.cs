/*
 * Contract for a version-specific structure sheet upgrader. It reports whether it applies to a
 * version and upgrades a named workbook when needed.
 */
using System;

namespace EvtaRix.JChemExcel.Base.StructureSheet.Upgrade
{
	public interface ISpecificStructureSheetUpgrader
	{
		bool AppliesToVersion(Version version);
		void UpgradeWorkbookIfNecessary(string workbookName);
	}
}
