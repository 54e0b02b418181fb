/*
 * Builds workbook structure-sheet objects, choosing between a plain sheet and an auto-repairing
 * one. Both kinds get the owner's version, Excel adapter, logger and converter. Current reads the
 * adapter's settings on every access and uses the normal type when no settings exist. Each call
 * creates a new instance.
 */
using System;

using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.StructureSheet {
    public class DefaultStructureSheetProvider : IStructureSheetProvider {
        /// <summary>
        /// Read anew on each request, so later changes to the owner's adapter or settings affect
        /// the next sheet built.
        /// </summary>
        private IStructureSheetOwner owner = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DefaultStructureSheetProvider(IStructureSheetOwner owner) {
            this.owner = owner.CheckNull("owner");
        }

        public WorkbookStructureSheet Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (this.owner.ExcelAdapter.Settings == null) {
                    return this.Different(StructureSheetType.Normal);
                }

                return Different(this.owner.ExcelAdapter.Settings.StructureSheetSettings.DefaultStructureSheetType);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WorkbookStructureSheet Different(StructureSheetType type) {
            // Only AutoRepaired selects the repairing subclass; Normal and any other value yield
            // the base sheet.
            if (type == StructureSheetType.AutoRepaired) {
                return new AutoRepairWorkbookStructureSheet(this.owner.Version, this.owner.ExcelAdapter, this.owner.Logger, this.owner.MolConverter);
            }

            return new WorkbookStructureSheet(this.owner.Version, this.owner.ExcelAdapter, this.owner.Logger, this.owner.MolConverter);
        }
    }
}
