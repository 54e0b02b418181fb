/*
 * Loads the structure sheet's hash index while collecting rows whose hash cell is empty, then
 * deletes those rows from the workbook. LoadHashIndexIfEmpty subscribes to the index's
 * InvalidHashIndexFound event only for the duration of the load. The handler pushes each reported
 * row onto a stack. RepairStructureSheetIssues hands that stack to the Excel adapter for deletion
 * between an unprotect and a protect call.
 */
using EvtaRix.JChemExcel.Base.Excel;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public class AutoRepairWorkbookStructureSheet : WorkbookStructureSheet
    {
        /// <summary>
        /// Rows reported as invalid during the current load.
        /// </summary>
        private Stack<int> incorrectSTructureRecordsRowIndexes;
        /// <summary>
        /// Stays false until the first load finishes; after that, each call runs the base loading
        /// first.
        /// </summary>
        private bool repeatLoading;

        public AutoRepairWorkbookStructureSheet(Version applicationVersion, IExcelApplicationAdapter excelAdapter,
            EvtaRix.NET.Base.Logger.ILogger logger, EvtaRix.NET.Base.Chemistry.IMolConverter molConverter)
            : base(applicationVersion, excelAdapter, logger, molConverter)
        {
            incorrectSTructureRecordsRowIndexes = new Stack<int>();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void LoadHashIndexIfEmpty(string workbookName)
        {
            if (repeatLoading)
            {
                base.LoadHashIndexIfEmpty(workbookName);
            }
            // Clears rows left from an earlier load so that only this pass's rows get deleted.
            incorrectSTructureRecordsRowIndexes.Clear();
            HashIndex.InvalidHashIndexFound += HashIndex_InvalidHashIndexFound;
			try
			{
			    LoadHashIndexIfStructureSheetExists(workbookName, true);

				if (incorrectSTructureRecordsRowIndexes.Count > 0)
				{
					RepairStructureSheetIssues(workbookName);
				}
			}
			finally
			{
			    // Detaching in finally stops collection even if loading or repair throws, and
			    // keeps repeated calls from adding duplicate subscriptions.
			    HashIndex.InvalidHashIndexFound -= HashIndex_InvalidHashIndexFound;
			}
			repeatLoading = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void RepairStructureSheetIssues(string workbookName)
        {
            if (incorrectSTructureRecordsRowIndexes.Count <= 0)
            {
                return;
            }
            ExcelAdapter.UnProtectSheet(workbookName, "AutoRepairWorkbookStructureSheet - RepairStructureSheetIssues");
            try
            {
                // Stack.ToArray returns items in pop order, so the last reported row comes first:
                // pushes 3 then 7 give {7, 3}.
                ExcelAdapter.DeleteRows(new WorkbookRangeIndex(workbookName, "", new RangeIndex()), incorrectSTructureRecordsRowIndexes.ToArray());

				ExcelAdapter.RefreshActiveWorkboook(true);
            }
            finally
            {
                // Runs even if deletion fails, so the sheet does not stay unprotected.
                ExcelAdapter.ProtectSheetAll(workbookName, "AutoRepairWorkbookStructureSheet - RepairStructureSheetIssues");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void RegisterIncorrectStructureSheetRecord(int rowIndex)
        {
            incorrectSTructureRecordsRowIndexes.Push(rowIndex);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HashIndex_InvalidHashIndexFound(object sender, int rowIndex)
        {
            RegisterIncorrectStructureSheetRecord(rowIndex);
        }
    }
}
