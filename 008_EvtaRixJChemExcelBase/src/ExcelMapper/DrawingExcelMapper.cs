/*
 * Maps chemical structures and their record values into an Excel worksheet, bracketing all
 * worksheet changes between BeginUpdate and EndUpdate on the target workbook and worksheet.
 * Execute runs the inherited MapRecordBatches inside that bracket. The MapRecord and MapStructure
 * overrides handle each record and structure, collecting failures instead of stopping the run.
 * Format then resizes the cells holding the first structure column or row.
 * MapSingleStructureWithUndo handles one structure at a caller-given range and shows its function
 * text in the formula bar.
 */
using System;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class DrawingExcelMapper : AbstractExcelEnumerableBatchMapper
    {
        public DrawingExcelMapper(ExcelInMapperModel excelInMapperModel, IJChemExcelApplicationServices
            applicationServices, EvtaRix.NET.Base.Chemistry.IMolConverter molConverter, IStructureMapStrategy
            structureMapStrategy, ICancellableProgressWriter cancellableProgressWriter) : base(excelInMapperModel,
            applicationServices, molConverter, structureMapStrategy, cancellableProgressWriter)
        {
            
        }

        public override void Execute()
        {
            // The finally block pairs every BeginUpdate with an EndUpdate, even when batch mapping
            // throws.
            ExcelApplicationAdapter.BeginUpdate(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
            try
            {
                MapRecordBatches();
            }
            finally
            {
                ExcelApplicationAdapter.EndUpdate(WorkbookRangeIndex.WorkbookName,
                    WorkbookRangeIndex.WorksheetName);
            }
        }

        /// <summary>
        /// Works on the caller's workbookRangeIndex rather than the mapper's own, and passes any
        /// exception to the application exception handler instead of rethrowing it.
        /// </summary>
        public override void MapSingleStructureWithUndo(Structure structure, WorkbookRangeIndex workbookRangeIndex)
        {
            try
            {
                ExcelApplicationAdapter.BeginUpdate(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
                try
                {
                    // The strategy maps the structure first; the formula bar is updated only after
                    // that succeeds.
                    StructureMapStrategy.MapStructure(structure, workbookRangeIndex.WorkbookName);

                    UpdateWorkbookWithStructure(workbookRangeIndex, structure);
                }
                finally
                {
                    ExcelApplicationAdapter.EndUpdate(workbookRangeIndex.WorkbookName,
                        workbookRangeIndex.WorksheetName);
                }
            }
            catch (Exception ex)
            {
                JChemExcelApplicationServices.ExceptionHandler.HandleException(ex);
            }
        }

        protected override void UpdateWorkbookWithStructure(WorkbookRangeIndex workbookRangeIndex, Structure structure)
        {
            // For a null or empty structure the formula bar is cleared only when the strategy
            // reports a structure already mapped at that range; otherwise it is left as it is.
            if (Structure.IsNullOrEmpty(structure))
            {
                if (StructureMapStrategy.IsStructureMappedIn(workbookRangeIndex))
                {
                    ExcelApplicationAdapter.UpdateFormulaBar(workbookRangeIndex, String.Empty);
                }
                return;
            }

            ExcelApplicationAdapter.UpdateFormulaBar(workbookRangeIndex, structure.JCFunctionString);
        }

        protected override bool MapRecord(StructureRecord record, int row)
        {
            try
            {
                MapStructuresInRecord(record, row);
                // Records without values add nothing to valueList; the copy excludes the entries
                // at the record's structure indexes.
                if (record.Values != null)
                {
                    valueList.Add(record.Values.CopyToAndNullAtIndexes(record.StructureValueIndexes));
                }
                // The progress message shows the running success count, with record.Current
                // measured against record.EstimatedNumber.
                var progressInformation = new CalculatedProgressInformation(0, record.Current,
                    record.EstimatedNumber, 1, Messages.Report_Mapped_Stuctures + record.SuccessCount.ToString());
                CancellableProgressWriter.ReportProgress(progressInformation);
            }
            catch
            {
            }

            // Returns true in every case, including when mapping the record threw.
            return true;
        }

        protected override void MapStructure(Structure structure, int column, int row)
        {
            try
            {
                // A failure here is recorded in errorMessages and logged, so the remaining
                // structures still get mapped; the column argument is not used.
                ExcelStructureMapper.MapStructure(WorkbookRangeIndex, structure);
            }
            catch (Exception e)
            {
                var errorMessage = String.Format(Messages.MapingStructure_Process_Error_Error_at_row, row,
                    structure.MoleculeString.Length);
                errorMessages.Add(errorMessage);
                Logger.Error(errorMessage, e);
            }
        }

        protected override void Format()
        {
            base.Format();

            // Sizing happens only when structures are being mapped and at least one structure
            // index exists.
            if (!ToMapStructures)
            {
                return;
            }

            if (StructureValueIndexes.Length == 0)
            {
                return;
            }

            RangeIndex formatRangeIndex;
            // Only the first structure index is sized: with Transpose, StructureValueIndexes[0] =
            // 2 selects RelativeRow(3); with a header, the left column moves right by one so the
            // header cell is left alone.
            if (this.ExcelInMapperModel.Transpose)
            {
                formatRangeIndex =
                    WorkbookRangeIndex.RangeIndex.RelativeRow(StructureValueIndexes[0] + 1);
                if (ToMapHeader)
                {
                    formatRangeIndex.LeftColumnIndex++;
                }
            }
            else
            {
                // Without Transpose the same index picks a column, and a header moves the top row
                // down by one.
                formatRangeIndex =
                    WorkbookRangeIndex.RangeIndex.RelativeColumn(StructureValueIndexes[0] + 1);
                if (ToMapHeader)
                {
                    formatRangeIndex.TopRowIndex++;
                }
            }

            ExcelStructureMapper.SizeStructures(WorkbookRangeIndex.Clone(formatRangeIndex));
        }
    }
}
