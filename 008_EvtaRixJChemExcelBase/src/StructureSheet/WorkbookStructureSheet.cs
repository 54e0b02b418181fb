using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureSheet.Upgrade;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Types;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    /// <summary>
    /// This class contains methods to load and create a hidden StructureSheet in the active 
    /// workbook which stores imported chemical structures. It also can be used to 
    /// store and reload additional structure properties per workbook. This makes possible 
    /// to protect the shared spreadsheet with a password (which was not working before
    /// because JChem for Excel was not able to look for imported structures by it’s hash code
    /// while the document was protected.)
    /// </summary>
    public class WorkbookStructureSheet : IWorkbookStructureSheet
    {
        public const string JCHEM_STRUCTURE_SHEETNAME = "__JChemStructureSheet";
        public const string GUID_PROPERTY_NAME = "JChemExcelWorkbookGUID";

        private StructureSheetHeader header;
        private Version applicationVersion;
        private Version workbookVersion;
        private HashIndex hashIndex;
        private global::EvtaRix.NET.Base.Logger.ILogger logger;
        private IExcelApplicationAdapter excelAdapter;
        private EvtaRix.NET.Base.Chemistry.IMolConverter molConverter;
        private string workbookGuid;
        private string lastWorkbookName;

        /// <summary>
        /// Constructs a StructureSheet instance which manages an Excel worksheet which stores
        /// imported structures.
        /// </summary>
        /// <param name="applicationVersion">
        /// Current version of the application, which will be set as version of the 
        /// StructureSheet when it is created.
        /// </param>
        /// <param name="excelAdapter">
        /// The Excel adapter to use when invoking Excel
        /// </param>
        /// <param name="logger">Logger for logging errors</param>
        public WorkbookStructureSheet(Version applicationVersion, IExcelApplicationAdapter excelAdapter, 
            EvtaRix.NET.Base.Logger.ILogger logger, EvtaRix.NET.Base.Chemistry.IMolConverter molConverter)
        {
            this.workbookVersion = new Version(0, 0, 0);

            if (excelAdapter == null)
            {
                throw new ArgumentNullException("excelAdapter");
            }

            if (logger == null)
            {
                throw new ArgumentNullException("logger");
            }

            if (molConverter == null)
            {
                throw new ArgumentNullException("molConverter");
            }

            if (applicationVersion == null)
            {
                throw new ArgumentNullException("applicationVersion");
            }

            this.applicationVersion = applicationVersion;
            this.header = StructureSheetHeader.CreateDefault();
            this.hashIndex = new HashIndex();

            this.logger = logger;
            this.excelAdapter = excelAdapter;
            this.molConverter = molConverter;
        }

        #region Properties
        public string WorkbookGUID
        {
            get { return workbookGuid; }
            set { workbookGuid = value; }
        }

        public string LastWorkbookName
        {
            get { return lastWorkbookName; }
            set { lastWorkbookName = value; }
        }

        public StructureSheetHeader Header
        {
            get { return this.header; }
        }
        
        public HashIndex HashIndex
        {
            get { return this.hashIndex; }
        }

        public IExcelApplicationAdapter ExcelAdapter
        {
            get { return this.excelAdapter; }
        }
        #endregion

        /// <summary>
        /// Checks if the structure sheet exists in the given workbook
        /// </summary>
        /// <param name="workbookName">name of the workbook which form a path to a structure sheet</param>
        /// <returns>true, if the structure sheet exists in the given workbook, otherwise false</returns>
        public bool IsStructureSheetExists(string workbookName)
        {
            return WorkbookStructureSheet.IsStructureSheetExists(workbookName, this.excelAdapter);
        }

        /// <summary>
        /// Checks if the structure sheet exists in the given workbook using the excel adapter
        /// </summary>
        /// <param name="workbookName">name of the workbook which form a path to a structure sheet</param>
        /// <param name="excelAdapter">excel adapter</param>
        /// <returns>true, if the structure sheet exists in the given workbook, otherwise false</returns>
        public static bool IsStructureSheetExists(string workbookName, IExcelApplicationAdapter excelAdapter)
        {
            return excelAdapter.GetWorksheetNames(workbookName).Contains(JCHEM_STRUCTURE_SHEETNAME);
        }

        /// <summary>
        /// Prepares a given workbook for the structure storage
        /// Upgrades the workbook if it was created by an older version of the JChem for Excel.
        /// It also writes a version for the workbook
        /// </summary>
        /// <param name="workbookName">name of the workbook where the structure sheets need to be prepared for</param>
        /// <param name="wbGuid">The searchable UID of the workbook i.e. the path</param>
        /// <returns>
        /// an <see cref="AddIfNotExtistsResult"/> class containing information about the operation result
        /// </returns>
        public AddIfNotExtistsResult PrepareWorkbookForStructureStorage(string workbookName, string wbGuid)
        {
            AddIfNotExtistsResult addIfNotExtistsResult = this.AddStructureSheetIfNotExists(workbookName);
            if (addIfNotExtistsResult.Error.HasError)
            {
                return addIfNotExtistsResult;
            }

            if (addIfNotExtistsResult.Existed)
            {
                this.workbookVersion = this.GetWorkbookVersion(workbookName);
                this.UpgradeWorkbookIfNecessary(workbookName);
            }

            SetVersionOnWorkbook(workbookName);
            SetStructureWorkbookGUID(workbookName, wbGuid);
            LastWorkbookName = workbookName;

            return addIfNotExtistsResult;
        }

        private void UpgradeWorkbookIfNecessary(string workbookName)
        {
            if (this.applicationVersion != this.workbookVersion)
            {
                StructureSheetUpgrader upgrader = new StructureSheetUpgrader(excelAdapter, molConverter);
                upgrader.UpgradeWorkbookIfNecessary(workbookName, this.workbookVersion);
            }
        }

        private AddIfNotExtistsResult AddStructureSheetIfNotExists(string workbookName)
        {
            AddIfNotExtistsResult addIfNotExtistsResult = new AddIfNotExtistsResult();

            if (this.IsStructureSheetExists(workbookName))
            {
                addIfNotExtistsResult.Existed = true;
                return addIfNotExtistsResult;
            }

            string addedSheetName;
            try
            {
                addedSheetName = this.ExcelAdapter.AddHiddenWorksheet(workbookName, JCHEM_STRUCTURE_SHEETNAME);
            }
            catch (Exception ex)
            {
                this.logger.Error("Error during creating Structure sheet: " + ex.Message);
                throw;
            }

            if (String.Equals(addedSheetName, JCHEM_STRUCTURE_SHEETNAME))
            {
                if (!string.IsNullOrEmpty(addedSheetName))
                {
                    this.logger.Debug(LoggingContext.StructureStorage, string.Format("Workbook name: {0}", workbookName));
                }
                return addIfNotExtistsResult;
            }

            string errorMessage = string.Format("The sheet has been already added.\n Worksheet name: {0}", addedSheetName);
            this.logger.Error(errorMessage);
            addIfNotExtistsResult.Existed = false;
            addIfNotExtistsResult.Error.ErrorMessage = errorMessage;
            return addIfNotExtistsResult;
        }

        /// <summary>
        /// Sets the GUID value into the WorkbookGUID property and sets the workbook's GUID custom property to this value
        /// </summary>
        /// <param name="workbookName">name of the workbook where the structure sheets currently is</param>
        /// <param name="wbGuid">The searchable UID of the workbook i.e. the path</param>
        public void SetStructureWorkbookGUID(string workbookName, string wbGuid)
        {
            WorkbookGUID = wbGuid;
            ExcelAdapter.AddOrSetCustomDocumentProperty(workbookName, GUID_PROPERTY_NAME, wbGuid);
        }

        /// <summary>
        /// Sets the header row for a given workbook
        /// </summary>
        /// <param name="workbookName">name of the workbook where the header row has to be set</param>
        public void SetHeaderRowForWorkbookName(string workbookName)
        {
            WorkbookStructureSheet.SetHeaderRow(this.header, workbookName, this.excelAdapter);
        }

        /// <summary>
        /// Sets the header row for a given workbook with the default values
        /// </summary>
        /// <param name="workbookName">name of the workbook where the header row has to be set</param>
        /// <param name="excelAdapter">workbook adapter to use</param>
        public static void SetDefaultHeaderRowForWorkbookName(string workbookName, IExcelApplicationAdapter excelAdapter)
        {
            StructureSheetHeader header = StructureSheetHeader.CreateDefault();
            WorkbookStructureSheet.SetHeaderRow(header, workbookName, excelAdapter);
        }

        private static void SetHeaderRow(StructureSheetHeader header, string workbookName, IExcelApplicationAdapter excelAdapter)
        {
            object[,] array = header.GetNonDistinctColumnNames().ToArray().ToTwoDimensionalArray(1, 0);
            WorkbookRangeIndex rangeIndex = WorkbookStructureSheet.CreateWorkbookRangeIndex(workbookName, header.GetHeaderRangeIndex());
            excelAdapter.SetRangeValuesOneByOne(rangeIndex, array, string.Empty);
        }

        private static WorkbookRangeIndex CreateWorkbookRangeIndex(string workbookName, RangeIndex rangeIndex)
        {
            return new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, rangeIndex);
        }

        /// <summary>
        /// Loads the HashIndex of the given workbook if it has not been loaded yet
        /// </summary>
        /// <param name="workbookName">name of the workbook which may contain structure sheets</param>
        public virtual void LoadHashIndexIfEmpty(string workbookName)
        {
            if (this.HashIndex.Count > 0)
            {
                return;
            }
            this.LoadHashIndexIfStructureSheetExists(workbookName, true);
        }

        /// <summary>
        /// Loads the HashIndex of the given workbook and checks if a structure sheet exists
        /// </summary>
        /// <param name="workbookName">name of the workbook which may contain structure sheets</param>
        /// <returns>
        /// true, if the given structure sheet exists in the given workbook, otherwise false
        /// </returns>
        public bool LoadHashIndexIfStructureSheetExists(string workbookName, bool upgradeWorkbook)
        {
            if (!this.IsStructureSheetExists(workbookName))
            {
                return false;
            }
            RangeIndex usedRangeRangeIndex = ExcelAdapter.GetUsedRangeRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME);
            WorkbookRangeIndex rangeIndex = new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, 1, 2, 1, usedRangeRangeIndex.BottomRowIndex);
            WorkbookRangeIndex headerRangeIndex = new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, 1, 1, usedRangeRangeIndex.RightColumnIndex, 1);
            if (usedRangeRangeIndex.IsPossiblyEmpty())
            {
                return false;
            }
            object[,] headerValues = ExcelAdapter.GetRangeValues(headerRangeIndex);
            StructureSheetHeader structureSheetHeader = StructureSheetHeader.CreateFromValues(headerValues);
            if (structureSheetHeader.HasMandatoryColumns())
            {
                this.Header.FromValues(headerValues);
            }
            object[,] rangeValues = this.ExcelAdapter.GetRangeValues(rangeIndex);
            this.HashIndex.LoadFromValues(rangeValues);
            return true;
        }

        /// <summary>
		/// Finds the top row index.
		/// </summary>
		/// <returns>Returns the structure sheet top row index or the start row index.</returns>
        private int GetTopRowIndex(string workbookName, int startRowIndex)
        {
            IExcelVersionSpecificLimitations limitations = UnityContainerServiceRegistryLocator.Instance.GetInstance<IExcelVersionSpecificLimitations>();
            if (limitations == null)
            {
                limitations = new Excel2007PlusVersionSpecificLimitations();
            }

            int lastFilledOffset;
            int rowIndex = startRowIndex;
            do
            {
                WorkbookRangeIndex rangeIndex = new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, 1, rowIndex + 1, 1, rowIndex + 5);
                object[,] rangeValues = this.ExcelAdapter.GetRangeValues(rangeIndex);
                List<object> firstColumnValues = rangeValues.GetColumnValues(1).ToList();
                lastFilledOffset = firstColumnValues.FindLastIndex(x => !ObjectExtensions.IsNullOrMissing(x));
                startRowIndex = rowIndex;
                rowIndex = startRowIndex + lastFilledOffset + 1;
            }
            while (startRowIndex < limitations.MaximumRows && lastFilledOffset != -1);

            return startRowIndex;
        }

        /// <summary>
        /// Adds a structure sheet record to the structure sheet, and also modifies the header row to contain 
        /// the custom fields of the record.
        /// </summary>
        /// <param name="structures"></param>
        public void AddStructures(string workbookName, Structure[] structures)
        {
            this.ExcelAdapter.UnProtectSheet(workbookName, JCHEM_STRUCTURE_SHEETNAME);
            try {
                this.LoadHashIndexIfEmpty(workbookName);
                int rowIndex = this.HashIndex.Count + 1;
                int topRowIndex = this.GetTopRowIndex(workbookName, rowIndex);
                if (rowIndex == 1) {
                    SetHeaderRowForWorkbookName(workbookName);
                }

                if (topRowIndex > rowIndex) {
                    rowIndex = topRowIndex;
                }

                List<object[]> recordValues = new List<object[]>();
                List<StructureSheetRecord> records = new List<StructureSheetRecord>();
                StructureSheetHeader extendedHeader = StructureSheetHeader.Clone(Header);
                List<string> addedHashes = new List<string>();
                foreach (Structure structure in structures) {
                    if (IsValidForStorage(structure) && !HashIndex.ContainsKey(structure.MoleculeStringMD5Hash) && !addedHashes.Contains(structure.MoleculeStringMD5Hash)) {
                        addedHashes.Add(structure.MoleculeStringMD5Hash);
                        rowIndex++;
                        StructureSheetRecord structureSheetRecord = StructureSheetRecord.CreateAndModifyHeader(workbookName, rowIndex, structure, extendedHeader);
                        records.Add(structureSheetRecord);
                        recordValues.Add(structureSheetRecord.Values);
                    }
                }

                if (!Header.HasLessColumnsOrInDifferentOrder(extendedHeader))
                {
                    Header.GetColumnIndexesToInsert(extendedHeader);
                    this.header = extendedHeader;
                    this.SetHeaderRowForWorkbookName(workbookName);
                }

                if (recordValues.Count == 0)
                {
                    return;
                }
                this.AddStructureSheetRecords(records.ToArray(), workbookName, recordValues.ToTwoDimensionalArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ExcelAdapter.ProtectSheetAll(workbookName, JCHEM_STRUCTURE_SHEETNAME);
            }
        }

        private bool IsValidForStorage(Structure structure)
        {
            if (structure == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(structure.CompressedMoleculeString))
            {
                return false;
            }
            if (string.IsNullOrEmpty(structure.MoleculeStringMD5Hash))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks if a structure with a given hash value already exists in the hash index
        /// </summary>
        /// <param name="hash">hash value</param>
        /// <returns>
        /// true, if a structure with the given hash value exists in the hash index, otherwise false
        /// </returns>
        public bool ContainsStructure(string hash)
        {
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }

            return this.HashIndex.ContainsKey(hash);
        }

        /// <summary>
        /// Adds a structure sheet record to the structure sheet. The header must be stored already, and 
        /// the number of values in the records must be the same as NonDistinctHeaderCount in the header.
        /// </summary>
        /// <param name="records">Records to add</param>
        /// <param name="workbookName">Name of the workbook to save the records in</param>
        /// <param name="values">Values of the records in an object array</param>
        public void AddStructureSheetRecords(StructureSheetRecord[] records, string workbookName, object[,] values)
        {
            if (records.Count() == 0)
            {
                return;
            }
            foreach (StructureSheetRecord structureSheetRecord in records)
            {
                this.HashIndex.Add(structureSheetRecord.Hash, structureSheetRecord.RowIndex);
            }
            int firstRowIndex = records[0].RowIndex;
            int firstColumnIndex = 1;
            int lastColumnIndex = firstColumnIndex + values.GetUpperBound(1);
            int lastRowIndex = firstRowIndex + values.GetUpperBound(0);
            WorkbookRangeIndex rangeIndex = new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, firstColumnIndex, firstRowIndex, lastColumnIndex, lastRowIndex);
            ExcelAdapter.SetRangeValuesOneByOne(rangeIndex, values, string.Empty);
        }

        /// <summary>
		/// Gets a structure from this structure sheet by the specified hash value. The structure index
        /// must be loaded before.
        /// </summary>
        /// <param name="workbookName">name of the workbook from where the structure should be loaded</param>
        /// <param name="hash">hash</param>
        /// <returns>
		/// Returns the loaded structure.
		/// </returns>
        public Structure GetStructureExpectsInHashIndex(string workbookName, string hash)
        {
            int index = this.HashIndex[hash];
            return this.GetStructure(workbookName, index);
        }

        /// <summary>
        /// Gets a structure from this structure sheet by the index in the structure sheet.
        /// </summary>
        /// <param name="workbookName">name of the workbook from where the structure should be loaded</param>
        /// <param name="rowIndex">index of the structure in the structure sheet</param>
        /// <returns>
        /// Returns the loaded structure.
        /// </returns>
        public Structure GetStructure(string workbookName, int rowIndex)
        {
            object[,] recordValues = this.GetRecordValues(rowIndex, workbookName);
            Structure result = StructureSheetRecord.GetStructureFromCells(this.Header, recordValues);
            return result;
        }

        /// <summary>
        /// Gets the raw record values at a given row in this structure sheet. No modifications
        /// are done on the header. The values will be an array with the length of NonDistinctHeaderCount
        /// of the header.
        /// </summary>
        /// <param name="rowIndex">index of the structure in the structure sheet</param>
        /// <param name="workbookName">name of the workbook where the structures exists</param>
        /// <returns>
        /// Returns the raw cell values.
        /// </returns>
        public object[,] GetRecordValues(int rowIndex, string workbookName)
        {
            WorkbookRangeIndex rangeIndex = new WorkbookRangeIndex(workbookName, JCHEM_STRUCTURE_SHEETNAME, 1, rowIndex, this.Header.NonDistinctHeaderCount, rowIndex);
            try
            {
                return ExcelAdapter.GetRangeValues(rangeIndex);
            }
            catch (Exception)
            {
                throw new StructureRecordValuesLoadException(workbookName);
            }
        }
        /// <summary>
        /// Gets the version number of the StructureSheet for the specified workbook.
        /// </summary>
        /// <param name="workbookName">name of the workbook</param>
        /// <returns>Returns the version number of the StructureSheet in the specified workbook.</returns>
        public Version GetWorkbookVersion(string workbookName)
        {
            try
            {
                object customDocumentProperty = this.excelAdapter.GetCustomDocumentProperty(workbookName, "JCWorkbookVersion");
                string text = customDocumentProperty as string;
                Version result;
                if (text == null)
                {
                    result = new Version(1, 0, 0);
                }
                else
                {
                    result = new Version(text);
                }
                return result;
            }
            catch (Exception)
            {
            }
            return new Version(0, 0, 0);
        }

        /// <summary>
        /// Sets version number of the JChem for Excel on the specified workbook
        /// </summary>
        /// <param name="workbookName">name of the workbook</param>
        public void SetVersionOnWorkbook(string workbookName)
        {
            ExcelAdapter.AddOrSetCustomDocumentProperty(workbookName, "JCWorkbookVersion",
                                                        this.applicationVersion.ToString());
            this.workbookVersion = this.applicationVersion;
        }
    }
}
