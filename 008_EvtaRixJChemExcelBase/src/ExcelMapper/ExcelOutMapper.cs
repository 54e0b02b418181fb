/*
 * Turns a worksheet region into a set of selectable export columns, marking the ones whose cells
 * hold structure functions. The constructor binds handlers to the export options and to the
 * used-range index. Changing the workbook name, the worksheet name or the selection-only option
 * looks up the used range again. Each new range index stores emptiness and the current selection,
 * re-reads the cell grid, rebuilds the columns and then raises PropertyChanged for
 * ExportWorkbookRangeIndex. FillWorksheetData later reads a separate grid for the export itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
	public class ExcelOutMapper : INotifyPropertyChanged
	{
		private readonly IMoleculeAndImageCache _cache;
		private readonly ExcelExportSourceDefinition _exportSourceDefinition;
		protected readonly ISelectableExcelColumns _columns = new SelectableExcelColumns();
		/// <summary>
		/// Built on every range-index change and read by the column rebuild, so that rebuild
		/// depends on at least one range lookup having happened.
		/// </summary>
		private ExcelCellGrid _worksheetCellGrid;
		/// <summary>
		/// Filled only by FillWorksheetData; the ExcelCellGrid property returns null until then.
		/// </summary>
		private ExcelCellGrid _exportCellGrid;

		public ExcelOutMapper(IMoleculeAndImageCache cache, IExcelApplicationAdapter excelApplicationAdapter, IStructureMapStrategy structureMapStrategy)
		{
			if (cache == null)
			{
				throw new ArgumentNullException(nameof(cache));
			}
			if (excelApplicationAdapter == null)
			{
				throw new ArgumentNullException(nameof(excelApplicationAdapter));
			}
			if (structureMapStrategy == null)
			{
				throw new ArgumentNullException(nameof(structureMapStrategy));
			}

			_cache = cache;
			ExcelApplicationAdapter = excelApplicationAdapter;
			StructureMapStrategy = structureMapStrategy;
			ExcelExportOptions = new ExcelExportOptions();

			// The bindings are registered before the workbook and worksheet names are assigned at
			// the end of the constructor, so those assignments already drive the range lookup and
			// the column build.
			ExcelExportOptions.BindTo(this)
				.WhenPropertiesChanged(options => options.RowAsHeader)
				.Do(OnExcelExportOptionsRowAsHeaderChanged);
			ExcelExportOptions.BindTo(this)
				.WhenPropertiesChanged(options => options.OneBasedColumnHeaderRowIndex)
				.Do(OnExcelExportOptionsOneBasedColumnHeaderRowIndexChanged);
			ExcelExportOptions.BindTo(this)
				.WhenPropertiesChanged(options => options.ExportSelectionOnly)
				.Do(OnExcelExportOptionsExportSelectionOnlyChanged);

			// Must come before the WorkbookRangeIndex bindings below, because that property reads
			// from this definition.
			_exportSourceDefinition = new ExcelExportSourceDefinition(ExcelExportOptions);

			WorkbookRangeIndex.BindTo(this)
				.WhenPropertiesChanged(index => index.WorkbookName)
				.Do(OnWorkbookRangeIndexWorkbookNameChanged);
			WorkbookRangeIndex.BindTo(this)
				.WhenPropertiesChanged(index => index.WorksheetName)
				.Do(OnWorkbookRangeIndexWorksheetNameChanged);
			WorkbookRangeIndex.BindTo(this)
				.WhenPropertiesChanged(index => index.RangeIndex)
				.Do(OnWorkbookRangeIndexRangeIndexChanged);

			StructureExportDirection = StructureExportDirection.LeftRightTopBottom;
			// After this line alone the worksheet name may still be empty, so the lookup is
			// skipped; it runs once both names are set.
			WorkbookRangeIndex.WorkbookName = ExcelApplicationAdapter.ActiveWorkbookName;
			WorkbookRangeIndex.WorksheetName = ExcelApplicationAdapter.ActiveSheetName;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ExcelExportOptions ExcelExportOptions { get; private set; }

		/// <summary>
		/// These wrappers write through to ExcelExportOptions, so setting RowAsHeader or
		/// ExportSelectionOnly here fires the same handlers as setting it on the options.
		/// </summary>
		public bool AllowNoStructure
		{
			get { return ExcelExportOptions.AllowNoStructure; }
			set { ExcelExportOptions.AllowNoStructure = value; }
		}

		public bool ExportHiddenRows
		{
			get { return ExcelExportOptions.ExportHiddenRows; }
			set { ExcelExportOptions.ExportHiddenRows = value; }
		}

		public bool ExportSelectionOnly
		{
			get { return ExcelExportOptions.ExportSelectionOnly; }
			set { ExcelExportOptions.ExportSelectionOnly = value; }
		}

		public bool ExportStructuresOnly
		{
			get { return ExcelExportOptions.ExportStructuresOnly; }
			set { ExcelExportOptions.ExportStructuresOnly = value; }
		}

		public bool RowAsHeader
		{
			get { return ExcelExportOptions.RowAsHeader; }
			set { ExcelExportOptions.RowAsHeader = value; }
		}

		public string NameColumn
		{
			get { return ExcelExportOptions.NameColumn; }
			set { ExcelExportOptions.NameColumn = value; }
		}

		public IMoleculeAndImageCache Cache
		{
			get { return _cache; }
		}

		public IExcelApplicationAdapter ExcelApplicationAdapter { get; private set; }

		public IStructureMapStrategy StructureMapStrategy { get; set; }

		/// <summary>
		/// The used range, whose RangeIndex is recalculated when the names change;
		/// ExportWorkbookRangeIndex is the range that is actually read.
		/// </summary>
		public WorkbookRangeIndex WorkbookRangeIndex
		{
			get { return _exportSourceDefinition.UsedWorkbookRangeIndex; }
		}

		public WorkbookRangeIndex ExportWorkbookRangeIndex
		{
			get { return _exportSourceDefinition.ExportWorkbookRangeIndex; }
		}

		public StructureExportDirection StructureExportDirection { get; set; }

		public ISelectableExcelColumns Columns
		{
			get { return _columns; }
		}

		public ExcelCellGrid ExcelCellGrid
		{
			get { return _exportCellGrid; }
		}

		public bool HasSelectedStructureColumnHeader()
		{
			return Columns.HasSelectedStructureColumn;
		}

		/// <summary>
		/// Each call replaces the grid with a fresh read of the current export range;
		/// _worksheetCellGrid is not touched.
		/// </summary>
		public void FillWorksheetData()
		{
			_exportCellGrid = new ExcelCellGrid(ExportWorkbookRangeIndex.RangeIndex);
			CellRangeInfo[,] cellRangeInfos = ExcelApplicationAdapter.GetCellRangeInfos(ExportWorkbookRangeIndex).ToOneBased();
			ExcelCellGrid.SetCellRangeInfos(cellRangeInfos);
		}

		private void OnExcelExportOptionsRowAsHeaderChanged(ExcelExportOptions excelExportOptions, ExcelOutMapper excelOutMapper)
		{
			if (RowAsHeader)
			{
				SetColumnNameByRow();
			}
			else
			{
				SetColumnNameByAddress();
			}
		}

		/// <summary>
		/// Names are assigned by position from the first row of the header range. With 3 header
		/// values and 2 columns, the third value is skipped; with fewer values than columns, the
		/// remaining names stay as they were.
		/// </summary>
		private void SetColumnNameByRow()
		{
			object[] headerValues = ExcelApplicationAdapter.GetRangeValues(_exportSourceDefinition.HeaderRowWorkbookRangeIndex).GetRowValues(1);
			string[] headerNames = headerValues.Select(value => Convert.ToString(value)).ToArray();
			for (int i = 0; i < headerNames.Length; i++)
			{
				if (Columns != null && Columns.Columns != null && Columns.Columns.Count > i)
				{
					Columns.Columns[i].Name = headerNames[i];
				}
			}
		}

		/// <summary>
		/// Only the names are cleared; the column set and its selection stay as they are.
		/// </summary>
		private void SetColumnNameByAddress()
		{
			foreach (ISelectableExcelColumn column in Columns.Columns)
			{
				column.Name = null;
			}
		}

		/// <summary>
		/// A new header row means a full rebuild, which also resets the column selection.
		/// </summary>
		private void OnExcelExportOptionsOneBasedColumnHeaderRowIndexChanged(ExcelExportOptions excelExportOptions, ExcelOutMapper excelOutMapper)
		{
			GetColumnInformationFromBuffer();
		}

		private void OnExcelExportOptionsExportSelectionOnlyChanged(ExcelExportOptions excelExportOptions, ExcelOutMapper excelOutMapper)
		{
			OnWorkbookOrWorksheetNameChanged();
		}

		private void OnWorkbookRangeIndexWorkbookNameChanged(WorkbookRangeIndex workbookRangeIndex, ExcelOutMapper excelOutMapper)
		{
			OnWorkbookOrWorksheetNameChanged();
		}

		private void OnWorkbookRangeIndexWorksheetNameChanged(WorkbookRangeIndex workbookRangeIndex, ExcelOutMapper excelOutMapper)
		{
			OnWorkbookOrWorksheetNameChanged();
		}

		private void OnWorkbookRangeIndexRangeIndexChanged(WorkbookRangeIndex workbookRangeIndex, ExcelOutMapper excelOutMapper)
		{
			OnRangeIndexChanged();
		}

		private void OnWorkbookOrWorksheetNameChanged()
		{
			// With either name missing, RangeIndex keeps its old value and no follow-up handler
			// runs.
			if (string.IsNullOrEmpty(WorkbookRangeIndex.WorkbookName) || string.IsNullOrEmpty(WorkbookRangeIndex.WorksheetName))
			{
				return;
			}
			WorkbookRangeIndex.RangeIndex = ExcelApplicationAdapter.GetUsedRangeRangeIndex(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
		}

		private void OnRangeIndexChanged()
		{
			// Emptiness and selection are stored on the definition before the grid is read, so the
			// export range used in GetWorksheetMetaData reflects them.
			_exportSourceDefinition.IsUsedRangeEmpty = ExcelApplicationAdapter.IsUsedRangeEmpty(WorkbookRangeIndex.WorkbookName, WorkbookRangeIndex.WorksheetName);
			_exportSourceDefinition.Selection = ExcelApplicationAdapter.GetSelection();
			GetWorksheetMetaData();
			// Raised last, so listeners see the columns already rebuilt.
			PropertyChanged.Raise(this, mapper => mapper.ExportWorkbookRangeIndex);
		}

		private void GetWorksheetMetaData()
		{
			WorkbookRangeIndex exportRangeIndex = _exportSourceDefinition.ExportWorkbookRangeIndex;
			_worksheetCellGrid = new ExcelCellGrid(exportRangeIndex.RangeIndex);
			CellRangeInfo[,] cellRangeInfos = ExcelApplicationAdapter.GetCellRangeInfos(exportRangeIndex).ToOneBased();
			_worksheetCellGrid.SetCellRangeInfos(cellRangeInfos);
			GetColumnInformationFromBuffer();
		}

		/// <summary>
		/// ClearAll drops every earlier column and selection.
		/// </summary>
		private void GetColumnInformationFromBuffer()
		{
			Columns.ClearAll();
			int[] emptyColumnIndexes = _worksheetCellGrid.EmptyColumnIndexes;
			if (ExcelExportOptions.RowAsHeader)
			{
				object[] headerValues = ExcelApplicationAdapter.GetRangeValues(_exportSourceDefinition.HeaderRowWorkbookRangeIndex).GetRowValues(1);
				string[] headerNames = headerValues.Select(value => Convert.ToString(value)).ToArray();
				// With a header row, columns are named from it and indexed from its left column.
				// Columns the grid reports as empty are then removed.
				Columns.AddIndexedRange(headerNames, _exportSourceDefinition.HeaderRowWorkbookRangeIndex.RangeIndex.LeftColumnIndex);
				Columns.RemoveIndexes(emptyColumnIndexes);
			}
			else
			{
				RangeIndex exportRange = _exportSourceDefinition.ExportWorkbookRangeIndex.RangeIndex;
				// Without a header, there is one unnamed column per index from left to right, and
				// empty columns are kept.
				Columns.AddIndexedRange(exportRange.LeftColumnIndex, exportRange.RightColumnIndex);
			}
			SetStructureColumnsOnSchema(_worksheetCellGrid.Cells);
			// The first structure column and all data columns are selected by default after each
			// rebuild.
			Columns.SelectFirstStructureColumn();
			Columns.SelectAllDataColumn();
		}

		private void SetStructureColumnsOnSchema(ExcelCell[,] cells)
		{
			string[,] functionNames = cells.ConvertTo<ExcelCell, string>(GetFunctionName);
			// Finds the grid columns in which at least one cell's function name passes the
			// structure-function test.
			int[] structureColumnIndexes = functionNames
				.GetColumnIndexesWhereAny<string>(JCSYSStructureFunction.IsStructureFunction)
				.Select(index => index)
				.ToArray();
			// Shifts grid column numbers to worksheet columns. With LeftColumnIndex 3, grid column
			// 1 becomes 1 + (3 - 1) = 3 and grid column 2 becomes 4.
			int[] worksheetColumnIndexes = structureColumnIndexes
				.Select(index => index + (ExportWorkbookRangeIndex.RangeIndex.LeftColumnIndex - 1))
				.ToArray();
			Columns.SetStructureColumns(worksheetColumnIndexes);
		}

		private string GetFunctionName(ExcelCell cell)
		{
			// Cells without a function map to an empty string, so every cell gives the structure
			// test a string.
			if (cell.JCFunction == null)
			{
				return string.Empty;
			}
			return cell.JCFunction.Name;
		}
	}
}
