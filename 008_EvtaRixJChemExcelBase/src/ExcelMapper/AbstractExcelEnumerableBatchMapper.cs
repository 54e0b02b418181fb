using System.Collections.Generic;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Threading;
using System;
using System.Text;
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    /// <summary>
    /// Defines a frame for mapping chemical structures and nonchemical data values to Microsoft Excel cells.
    /// </summary>
    public abstract partial class AbstractExcelEnumerableBatchMapper : IExcelMapper, IBackgroundWorkerExecutable
    {
        /// <summary>
        /// The structure column alias.
        /// </summary>
        public const string STRUCTURE_COLUMN_ALIAS = "Structure";
        /// <summary>
        /// The list that stores the rectangle shaped data values (as MS Excel cache)
        /// before it is to be inserted into the Excel sheet cells
        /// </summary>
        protected List<object[]> valueList;
        /// <summary>
        /// The dictionary that stores the rectangle shaped arrays of function strings (as MS Excel cache)
        /// before these is to be inserted into the Excel sheet cells
        /// </summary>
        protected Dictionary<int, List<string>> structureFunctions;
        /// <summary>
        /// Defines mapping of chemical structures to Microsoft Excel cells.
        /// </summary>
        private readonly ExcelStructureMapper excelStructureMapper;

        /// <summary>
        /// Gets the excel structure mapper.
        /// </summary>
        /// <value>
        /// The excel structure mapper.
        /// </value>
        protected ExcelStructureMapper ExcelStructureMapper
        {
            get
            {
                return excelStructureMapper;
            }
        }

        /// <summary>
        /// The excel in mapper model
        /// </summary>
        private readonly ExcelInMapperModel excelInMapperModel;
        /// <summary>
        /// The structure value indexes
        /// </summary>
        private int[] structureValueIndexes;

        /// <summary>
        /// Gets the excel in mapper model.
        /// </summary>
        /// <value>
        /// The excel in mapper model.
        /// </value>
        protected ExcelInMapperModel ExcelInMapperModel
        {
            get
            {
                return excelInMapperModel;
            }
        }

        /// <summary>
        /// The workbook range index
        /// </summary>
        private WorkbookRangeIndex workbookRangeIndex;

        /// <summary>
        /// Gets or sets the target workbook range index which refers to the targeted sheet.
        /// </summary>
        /// <value>
        /// The target range.
        /// </value>
        public WorkbookRangeIndex WorkbookRangeIndex
        {
            get { return workbookRangeIndex; }
            set { workbookRangeIndex = value; }
        }

        /// <summary>
        /// The j chem excel application services
        /// </summary>
        private readonly IJChemExcelApplicationServices jChemExcelApplicationServices;

        /// <summary>
        /// Gets the j chem excel application services.
        /// </summary>
        /// <value>
        /// The j chem excel application services.
        /// </value>
        protected IJChemExcelApplicationServices JChemExcelApplicationServices
        {
            get
            {
                return jChemExcelApplicationServices;
            }
        }

        /// <summary>
        /// Gets the excel application adapter.
        /// </summary>
        /// <value>
        /// The excel application adapter.
        /// </value>
        public IExcelApplicationAdapter ExcelApplicationAdapter
        {
            get
            {
                return JChemExcelApplicationServices.ExcelAdapter;
            }
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        protected ILogger Logger
        {
            get
            {
                return JChemExcelApplicationServices.Logger;
            }
        }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>
        /// The settings.
        /// </value>
        public IJChemExcelSettings Settings
        {
            get
            {
                return JChemExcelApplicationServices.Settings;
            }
        }

        /// <summary>
        /// The mol converter
        /// </summary>
        private readonly IMolConverter molConverter;

        /// <summary>
        /// Gets the mol converter.
        /// </summary>
        /// <value>
        /// The mol converter.
        /// </value>
        protected IMolConverter MolConverter
        {
            get
            {
                return molConverter;
            }
        }

        /// <summary>
        /// The structure map strategy
        /// </summary>
        private readonly IStructureMapStrategy structureMapStrategy;

        /// <summary>
        /// Gets the structure map strategy.
        /// </summary>
        /// <value>
        /// The structure map strategy.
        /// </value>
        public IStructureMapStrategy StructureMapStrategy
        {
            get
            {
                return structureMapStrategy;
            }
        }

        /// <summary>
        /// The error messages
        /// </summary>
        protected List<string> errorMessages;

        /// <summary>
        /// Gets a list that contains the log messages that were collected during the mapping operation.
        /// </summary>
        /// <value>
        /// A list containing the log messages.
        /// </value>
        public List<string> ErrorMessages
        {
            get
            {
                return errorMessages;
            }
        }

        /// <summary>
        /// Gets or sets the cancellable progress writer.
        /// </summary>
        /// <value>
        /// The cancellable progress writer.
        /// </value>
        public ICancellableProgressWriter CancellableProgressWriter { get; set; }

        /// <summary>
        /// The new target worksheet name
        /// </summary>
        private string newTargetWorksheetName;

        /// <summary>
        /// Gets or sets the name of the new targetworksheet.
        /// </summary>
        /// <value>
        /// The name of the new targetworksheet.
        /// </value>
        public string NewTargetWorksheetName
        {
            get { return newTargetWorksheetName; }
            set { newTargetWorksheetName = value; }
        }


        /// <summary>
        /// The batch start
        /// </summary>
        private CellIndex batchStart;

        /// <summary>
        /// Gets or sets the batch start.
        /// </summary>
        /// <value>
        /// The batch start.
        /// </value>
        protected CellIndex BatchStart
        {
            get { return batchStart; }
            set { batchStart = value; }
        }

        /// <summary>
        /// The header mapped
        /// </summary>
        private bool headerMapped;

        /// <summary>
        /// Gets or sets a value indicating whether [header mapped].
        /// </summary>
        /// <value>
        /// <c>true</c> if [header mapped]; otherwise, <c>false</c>.
        /// </value>
        protected bool HeaderMapped
        {
            get { return headerMapped; }
            set { headerMapped = value; }
        }

        /// <summary>
        /// The short name of the recognized molecule format
        /// </summary>
        private string propertyValueStringFormat;

        /// <summary>
        /// Gets or sets the short name of the recognized molecule format.
        /// </summary>
        /// <value>
        /// The short name of the molecule format.
        /// </value>
        private string PropertyValueStringFormat
        {
            get { return propertyValueStringFormat; }
            set { propertyValueStringFormat = value; }
        }

        /// <summary>
        /// The to map header flag
        /// </summary>
        private bool toMapHeader;

        /// <summary>
        /// Gets a value indicating whether [toMapHeader].
        /// </summary>
        /// <value>
        /// <c>true</c> if [toMapHeader]; otherwise, <c>false</c>.
        /// </value>
        public bool ToMapHeader
        {
            get { return toMapHeader; }
            set { toMapHeader = value; }
        }

        /// <summary>
        /// Whether the data values of the records are to be mapped
        /// </summary>
        private bool toMapProperties;

        /// <summary>
        /// Gets or sets a value indicating whether the data values of the records are to be mapped.
        /// </summary>
        /// <value>
        /// <c>true</c> if the data values are to be mapped; otherwise, <c>false</c>.
        /// </value>
        protected bool ToMapProperties
        {
            get { return toMapProperties; }
            set { toMapProperties = value; }
        }

        /// <summary>
        /// Whether the structures of the records are to be mapped
        /// </summary>
        private bool toMapStructures;

        /// <summary>
        /// Gets or sets a value indicating whether the structures in the record batches are to be mapped.
        /// </summary>
        /// <value>
        /// <c>true</c> if the structures are to be mapped; otherwise, <c>false</c>.
        /// </value>
        protected bool ToMapStructures
        {
            get { return toMapStructures; }
            set { toMapStructures = value; }
        }

        /// <summary>
        /// Gets or sets the record batches.
        /// </summary>
        /// <value>
        /// The record batches.
        /// </value>
        public IEnumerable<IEnumerable<StructureRecord>> RecordBatches { get; set; }

        /// <summary>
        /// Gets or sets the structure enumerator.
        /// </summary>
        /// <value>
        /// The structure enumerator.
        /// </value>
        public IStructureRecordEnumerator StructureRecordEnumerator { get; set; }

        /// <summary>
        /// The HitColoringFunction stores the function callback used to create the hit coloring.
        /// </summary>
        private JCHitColorStructureFunction hitColoringFunction;

        /// <summary>
        /// Gets or sets the Hit color highlighting function.
        /// </summary>
        /// <value>
        /// The hit coloring function.
        /// </value>
        public JCHitColorStructureFunction HitColoringFunction
        {
            get { return hitColoringFunction; }
            set { hitColoringFunction = value; }
        }

        /// <summary>
        /// Gets or sets the structure value indexes.
        /// </summary>
        /// <value>
        /// The structure value indexes.
        /// </value>
        protected int[] StructureValueIndexes
        {
            get { return structureValueIndexes; }
            set { structureValueIndexes = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractExcelEnumerableBatchMapper" /> class.
        /// </summary>
        /// <param name="applicationServices">The application services.</param>
        /// <param name="molConverter">The mol converter.</param>
        /// <param name="structureMapStrategy">The structure map strategy.</param>
        /// <param name="cancellableProgressWriter">The cancellable progress writer.</param>
        protected AbstractExcelEnumerableBatchMapper(IJChemExcelApplicationServices applicationServices,
            IMolConverter molConverter, IStructureMapStrategy structureMapStrategy,
            ICancellableProgressWriter cancellableProgressWriter)
        {
            valueList = new List<object[]>();
            structureFunctions = new Dictionary<int, List<string>>();
            InitializeMapping();
            errorMessages = new List<string>();
            StructureValueIndexes = new int[0];
            jChemExcelApplicationServices = applicationServices.CheckNull("applicationServices");
            this.molConverter = molConverter.CheckNull("molConverter");
            this.structureMapStrategy = structureMapStrategy.CheckNull("structureMapStrategy");
            this.CancellableProgressWriter = cancellableProgressWriter.CheckNull("cancellableProgressWriter");
            this.excelStructureMapper = new ExcelStructureMapper(applicationServices, structureMapStrategy);
        }

        /// <summary>
        /// Maps a single structure to the given workbook range with undo support.
        /// </summary>
        /// <param name="structure">The structure.</param>
        /// <param name="workbookRangeIndex">The workbook range index.</param>
        public abstract void MapSingleStructureWithUndo(Structure structure, WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Updates the workbook with the given structure.
        /// </summary>
        /// <param name="workbookRangeIndex">The workbook range index.</param>
        /// <param name="structure">The structure.</param>
        protected abstract void UpdateWorkbookWithStructure(WorkbookRangeIndex workbookRangeIndex, Structure structure);

        /// <summary>
        /// Maps a single record into the given row.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="row">The row.</param>
        /// <returns><c>true</c> if the record was mapped; otherwise, <c>false</c>.</returns>
        protected abstract bool MapRecord(StructureRecord record, int row);

        /// <summary>
        /// Executes mapping of Excel cell ranges represented by workbookRangeIndex. Target workbook name fro
        /// workbookRangeIndex represents a workbook name that is handled by open excel workbooks.
        /// Target workbook can be distinguished by file path or active workbook.
        /// Workbooks are identified by specific excel prefix notation, see also <seealso cref="WorkbookRangeIndex"/> to obtain further information.
        /// Worksheet name represent name of the worksheet in MS Excel target workbook. If the specified worksheet name in workbookRangeIndex differs
        /// from the existing one in the target workbook, the given one overrides the existing one.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Thrown, in case of mapping deficiency.</exception>
        public virtual void Execute()
        {
            ExcelApplicationAdapter.BeginUpdate(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
            try
            {
                ExcelApplicationAdapter.UnProtectSheet(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
                MapRecordBatches();
            }
            finally
            {
                ExcelApplicationAdapter.ProtectSheet(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
                ExcelApplicationAdapter.EndUpdate(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
            }
        }

        /// <summary>
        /// Maps the record batches.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Thrown, in case of mapping deficiency </exception>
        protected virtual void MapRecordBatches()
        {
            if (!WorkbookRangeIndex.IsValid)
            {
                throw new InvalidOperationException("Cannot map records into an invalid target range");
            }
            HeaderMapped = false;
            BatchStart = new CellIndex(WorkbookRangeIndex.RangeIndex.LeftColumnIndex,
                                       WorkbookRangeIndex.RangeIndex.TopRowIndex);
            foreach (IEnumerable<StructureRecord> records in RecordBatches)
            {
                var doesWriteFinished = MapRecordBatch(records, StructureRecordEnumerator);
                if (!doesWriteFinished)
                {
                    return;
                }
                if (CancellableProgressWriter.CancellationPending)
                {
                    break;
                }
            }
            errorMessages.InsertRange(0, StructureRecordEnumerator.ErrorMessages);
            Format();
            RenameTargetWorksheetIfNeeded();
            SetFinishedProgress();
        }

        /// <summary>
        /// Maps the record batch.
        /// </summary>
        /// <param name="records">The record batch that need to be mapped.</param>
        /// <param name="enumerator">The enumerator.</param>
        /// <exception cref="System.InvalidOperationException">Thrown, if mapping is not possible.</exception>
        protected bool MapRecordBatch(IEnumerable<StructureRecord> records, IStructureRecordEnumerator enumerator)
        {
            bool didFinishWriting = true;
            structureFunctions.Clear();
            valueList.Clear();

            try
            {
                MapAndFormatHeaderIfNeeded(enumerator);
                int rowIndex = BatchStart.RowIndex;
                int columnIndex = BatchStart.ColumnIndex;
                ToMapProperties = enumerator.HasSelectedDataColumn;
                ToMapStructures = enumerator.HasSelectedStructureColumn;
                int selectedColumnCount = enumerator.SelectedColumnCount;

                foreach (StructureRecord record in records)
                {
                    var isRecordMappingFinished = MapRecord(record, rowIndex);
                    if (!isRecordMappingFinished)
                    {
                        didFinishWriting = false;
                        break;
                    }
                    if (CancellableProgressWriter.CancellationPending)
                    {
                        CancellableProgressWriter.Cancel();
                        break;
                    }
                    if (excelInMapperModel.Transpose)
                    {
                        columnIndex += 1;
                    }
                    else
                    {
                        rowIndex += 1;
                    }
                }

                if (!HeaderMapped)
                {
                    rowIndex -= 1;
                }

                if (ToMapProperties)
                {
                    MapValueList(BatchStart.ColumnIndex, selectedColumnCount, BatchStart.RowIndex);
                }
                if (ToMapStructures)
                {
                    MapStructureFunctionList(BatchStart);
                }

                if (excelInMapperModel.Transpose)
                {
                    WorkbookRangeIndex.RangeIndex.BottomRowIndex = WorkbookRangeIndex.RangeIndex.TopRowIndex +
                                                                  selectedColumnCount - 1;
                    WorkbookRangeIndex.RangeIndex.RightColumnIndex = columnIndex;
                    BatchStart.ColumnIndex = WorkbookRangeIndex.RangeIndex.RightColumnIndex;
                }
                else
                {
                    WorkbookRangeIndex.RangeIndex.RightColumnIndex = WorkbookRangeIndex.RangeIndex.LeftColumnIndex +
                                                                  selectedColumnCount - 1;
                    WorkbookRangeIndex.RangeIndex.BottomRowIndex = rowIndex;
                    BatchStart.RowIndex = WorkbookRangeIndex.RangeIndex.BottomRowIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Mapping failed: ", ex);
                throw ex;
            }
            return didFinishWriting;
        }


        /// <summary>
        /// Abstract method that creates a map between supplied EvtaRix.NET.Base.Chemstructure's a 2D array cell.
        /// </summary>
        /// <param name="structure">The molecule structure</param>
        /// <param name="column">The structure's column index</param>
        /// <param name="row">The structure's row index</param>
        /// <exception cref="System.InvalidOperationException">Thrown, in case of mapping deficiency.</exception>
        protected abstract void MapStructure(Structure structure, int column, int row);

        /// <summary>
        /// Maps the structures in records.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="row">The row.</param>
        protected void MapStructuresInRecord(StructureRecord record, int row)
        {
            if (!ToMapStructures)
            {
                return;
            }
            StructureValueIndexes = record.StructureValueIndexes;

            for (int j = 0, index = 0; j < StructureValueIndexes.Length; j++, index++)
            {
                int structureValueIndex = StructureValueIndexes[j];
                int column = structureValueIndex + 1;
                List<string> functionStrings;

                if (!structureFunctions.ContainsKey(column))
                {
                    structureFunctions.Add(column, new List<string>());
                }
                functionStrings = structureFunctions[column];
                var structure = record.Structures[index];

                if (structure.MoleculeFormat == null)
                {
                    if (string.IsNullOrEmpty(PropertyValueStringFormat))
                    {
                        PropertyValueStringFormat = MolConverter.RecognizeFormat(structure.MoleculeString);
                    }
                    structure.MoleculeFormat = new MoleculeStringFormats().GetByShortName(PropertyValueStringFormat);
                }
                MapStructure(structure, column, row + 1);

                string functionString = PrepareJCFunctionString(structure);

                functionStrings.Add(functionString);
            }
        }

        /// <summary>
        /// Prepares the JC function string.
        /// </summary>
        /// <param name="structure">The structure.</param>
        /// <returns></returns>
        private string PrepareJCFunctionString(Structure structure)
        {
            if (HitColoringFunction != null)
            {
                return HitColoringFunction.GetFormulaForTarget(structure.MoleculeStringMD5Hash.EncloseInApostrophes());
            }
            return structure.JCFunctionString;
        }

        /// <summary>
        /// Maps the structures.
        /// </summary>
        /// <param name="workbookRangeIndex">The workbook range index.</param>
        /// <param name="structures">The structures.</param>
        public void MapStructures(WorkbookRangeIndex workbookRangeIndex, Structure[,] structures)
        {
            this.excelStructureMapper.MapStructures(workbookRangeIndex, structures);
        }

        /// <summary>
        /// Maps the header.
        /// </summary>
        /// <param name="enumerator">The structure enumerator.</param>
        /// <exception cref="System.InvalidOperationException">Thrown, in case of mapping deficiency.</exception>
        private void MapAndFormatHeaderIfNeeded(IStructureRecordEnumerator enumerator)
        {
            if (!ToMapHeader)
            {
                return;
            }
            if (HeaderMapped)
            {
                return;
            }
            try
            {
                var headerData = enumerator.GetColumnNames().ToTwoDimensionalArray(1, 0);
                WorkbookRangeIndex headerRange;

                if (this.excelInMapperModel.Transpose)
                {
                    headerData = headerData.Transpose();
                    this.WorkbookRangeIndex.RangeIndex.BottomRowIndex =
                        this.WorkbookRangeIndex.RangeIndex.TopRowIndex + enumerator.GetColumnNames().Length - 1;
                    headerRange = this.WorkbookRangeIndex.FirstColumn();
                }
                else
                {
                    this.WorkbookRangeIndex.RangeIndex.RightColumnIndex =
                        this.WorkbookRangeIndex.RangeIndex.LeftColumnIndex + enumerator.GetColumnNames().Length - 1;
                    headerRange = this.WorkbookRangeIndex.FirstRow();
                }

                ExcelApplicationAdapter.SetRangeValuesOneByOne(headerRange, headerData, Settings.ActionSettings.ImportFileActionSettings.TreatDateAndCurrencyAsText ? "@" : "");

                HeaderMapped = true;

                ExcelApplicationAdapter.FormatRange(headerRange, Settings.FormattingSettings.HeaderDisplaySettings);
            }
            catch (Exception ex)
            {
                Logger.Error("Mapping header failed: ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Format the newly filled data.
        /// </summary>
        protected virtual void Format()
        {
            if (StructureValueIndexes.Length > 1)
            {
                return;
            }
            FormatData();
            AutofitIfNeeded();
        }


        /// <summary>
        /// Renames the target worksheet if needed.
        /// </summary>
        private void RenameTargetWorksheetIfNeeded()
        {
            if (string.IsNullOrEmpty(NewTargetWorksheetName))
            {
                return;
            }
            if (!ExcelApplicationAdapter.ValidateSheetName(NewTargetWorksheetName))
            {
                return;
            }
            ExcelApplicationAdapter.RenameWorksheet(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName,
                                                           NewTargetWorksheetName);
        }

        /// <summary>
        /// Maps the cached data values to the target range.
        /// </summary>
        private void MapValueList(int startColumn, int columnCount, int startRow)
        {
            if (valueList.Count == 0)
            {
                return;
            }

            try
            {
                object[,] values = valueList.ToTwoDimensionalArray();
                int columnIndex = startColumn;
                int rowIndex = startRow;
                if (ToMapHeader)
                {
                    if (this.excelInMapperModel.Transpose)
                    {
                        columnIndex++;
                    }
                    else
                    {
                        rowIndex++;
                    }
                }

                WorkbookRangeIndex range;
                if (this.excelInMapperModel.Transpose)
                {
                    range = WorkbookRangeIndex.GetRange(columnIndex, rowIndex, columnIndex + valueList.Count - 1, rowIndex + columnCount - 1);
                    values = values.Transpose();
                }
                else
                {
                    range = WorkbookRangeIndex.GetRange(columnIndex, rowIndex, columnIndex + columnCount - 1, rowIndex + valueList.Count - 1);
                }
                ExcelApplicationAdapter.SetRangeValuesOneByOne(range, values, Settings.ActionSettings.ImportFileActionSettings.TreatDateAndCurrencyAsText ? "@" : "");
            }
            catch (Exception ex)
            {
                Logger.Error("Mapping structure functions failed: ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Maps the structure function list.
        /// </summary>
        /// <param name="start">The start column and row.</param>
        private void MapStructureFunctionList(CellIndex start)
        {
            if (structureFunctions.Count == 0)
            {
                return;
            }
            try
            {
                foreach (int column in structureFunctions.Keys)
                {
                    var functionStrings = structureFunctions[column];
                    var formulaValues = functionStrings.ToTwoDimensionalArray(0, 0);
                    var currColumn = start.ColumnIndex;
                    var currRow = start.RowIndex;

                    if (excelInMapperModel.Transpose)
                    {
                        currRow += column - 1;
                    }
                    else
                    {
                        currColumn += column - 1;
                    }

                    if (ToMapHeader)
                    {
                        if (excelInMapperModel.Transpose)
                        {
                            currColumn += 1;
                        }
                        else
                        {
                            currRow += 1;
                        }
                    }

                    WorkbookRangeIndex range;
                    if (excelInMapperModel.Transpose)
                    {
                        range = WorkbookRangeIndex.GetRange(currColumn, currRow, currColumn + functionStrings.Count - 1, currRow);
                        formulaValues = formulaValues.Transpose();
                    }
                    else
                    {
                        range = WorkbookRangeIndex.GetRange(currColumn, currRow, currColumn, currRow + functionStrings.Count - 1);
                    }
                    ExcelApplicationAdapter.SetRangeFormulasOneByOne(range, formulaValues);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Mapping structure functions failed: ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Execute formatting
        /// </summary>
        protected virtual void FormatData()
        {
            try
            {
                var dataDisplaySettings = this.Settings.FormattingSettings.DataDisplaySettings;
                WorkbookRangeIndex positions = new WorkbookRangeIndex(WorkbookRangeIndex);
                if (ToMapHeader)
                {
                    positions = WorkbookRangeIndex.AllRowsExceptFirst();
                }
                ExcelApplicationAdapter.FormatRange(positions, dataDisplaySettings);
            }
            catch (Exception ex)
            {
                Logger.Error("Formatting of new data failed: ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sets worker thread reports progress to 100 percent.
        /// </summary>
        protected void SetFinishedProgress()
        {
            StringBuilder errorBuilder = new StringBuilder();
            errorBuilder.AppendLine("Mapping was cancelled.");
            ExactPercentProgressInformation progressInformation = new ExactPercentProgressInformation(100, errorBuilder.ToString());
            CancellableProgressWriter.ReportProgress(progressInformation);
        }

        /// <summary>
        /// Autofits if needed.
        /// </summary>
        private void AutofitIfNeeded()
        {
            if (!ToMapProperties)
            {
                return;
            }
            if (!Settings.FormattingSettings.DataDisplaySettings.Autofit)
            {
                return;
            }
            try
            {
                string workbook = WorkbookRangeIndex.WorkbookName;
                string worksheet = WorkbookRangeIndex.WorksheetName;

                WorkbookRangeIndex cellRange = WorkbookRangeIndex.Clone();
                cellRange.RangeIndex.TopRowIndex = 1;

                if (ToMapStructures)
                {
                    for (int i = 0; i < StructureValueIndexes.Length; i++)
                    {
                        MultipleRangeIndex structureRange = cellRange.RangeIndex.
                            GetMultipleRangeIndexExcludingZeroBasedColumnIndex(StructureValueIndexes[i]);

                        ExcelApplicationAdapter.AutoFitCells(workbook, worksheet, structureRange);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Autofit failed: ", ex);
                throw ex;
            }
        }
    }
}
