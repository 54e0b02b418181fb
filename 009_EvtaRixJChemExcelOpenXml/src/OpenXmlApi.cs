namespace EvtaRix.JChemExcel.OpenXml
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using EvtaRix.NET.Base.Chemistry;
    using EvtaRix.NET.Base.Chemistry.Format;
    using EvtaRix.NET.Base.Cryptography;
    using EvtaRix.NET.Base.Services;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using JChemExcel.Base.Excel;
    using JChemExcel.Base.Functions;
    using JChemExcel.Base.Settings;
    using OpenXml.Converters;
    using OpenXml.Exceptions;

    /// <summary>
    /// This is the main class of the library. All functions concerning
    /// structures in Excel worksheets are accessible in this class.
    /// </summary>
    public class OpenXmlApi
    {
        #region Constants and fields

        /// <summary>
        /// This is the ID prefix of Excel internal parts. Excel uses IDs
        /// starting from <c>rId</c>, and a numeric value to identify
        /// parts.
        /// </summary>
        private const string IdPrefix = "rId";

        /// <summary>
        /// The supported version specific Excel limitations (for 2007 and
        /// later versions).
        /// </summary>
        private static IExcelVersionSpecificLimitations versionLimitations;

        #endregion

        #region Constructors

        /// <summary>
        /// This static constructors sets the static fields of this class.
        /// </summary>
        static OpenXmlApi()
        {
            Initialize();
        }
        
        /// <summary>
        /// Sets the static fields of this class.
        /// </summary>
        private static void Initialize()
        {
            versionLimitations = new Excel2007PlusVersionSpecificLimitations();
            IServiceRegistry serviceRegistry = UnityContainerServiceRegistryLocator.Instance;
            serviceRegistry.RegisterInstance<IExcelVersionSpecificLimitations>(versionLimitations);
            JCSYSStructureFunction.ListSeparator = "\n";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the supported version specific Excel limitations.
        /// </summary>
        internal static IExcelVersionSpecificLimitations GetVersionLimitations
        {
            get
            {
                return versionLimitations;
            }
        }

        #endregion

        #region Fuctions for Add[MolFile]

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structure">The molecule stored in a string value
        /// which will be written into the cell. The cell will contain an
        /// array formula.</param>
        /// <param name="format">The format of the structure
        /// (mol file, CDX, etc.).</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            string structure,
            string format)
        {
            return AddStructure(filePath, worksheetName, columnIndex, rowIndex, structure, format, null);
        }

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structure">The molecule stored in a string value
        /// which will be written into the cell. The cell will contain an
        /// array formula.</param>
        /// <param name="format">The format of the structure
        /// (mol file, CDX, etc.).</param>
        /// <param name="header">The header of a column.</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            string structure,
            string format,
            string header)
        {
            Row[] rows = AddStructures(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                new string[] { structure },
                format,
                header);
            if (rows.Length > 0)
            {
                return rows[0];
            }

            return null;
        }

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structureValue">The molecule stored in a byte array
        /// which will be written into the cell. The cell will contain an
        /// array formula.</param>
        /// <param name="format">The format of the structure
        /// (mol file, CDX, etc.).</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            byte[] structureValue,
            string format)
        {
            return AddStructure(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                structureValue,
                format,
                null);
        }

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structureValue">The molecule stored in a byte array
        /// which will be written into the cell. The cell will contain an
        /// array formula.</param>
        /// <param name="format">The format of the structure
        /// (mol file, CDX, etc.).</param>
        /// <param name="header">The header of a column.</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            byte[] structureValue,
            string format,
            string header)
        {
            if (structureValue == null)
            {
                throw new ArgumentNullException("structureValue");
            }

            Structure structure = Structure.Create(structureValue, format);
            return AddStructure(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                structure,
                header);
        }

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structure">The structure which will be written into
        /// the cell. The cell will contain an array formula.</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            Structure structure)
        {
            return AddStructure(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                structure,
                null);
        }

        /// <summary>
        /// This function adds a structure into the worksheet's specified
        /// cell. If the cell is not empty than it overwrites it's value
        /// and the cell will be an array formula.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the column
        /// (1 - based).</param>
        /// <param name="rowIndex">The index of the row (1 - based).</param>
        /// <param name="structure">The structure which will be written into
        /// the cell. The cell will contain an array formula.</param>
        /// <param name="header">The header of a column.</param>
        /// <returns>It returns the inserted row.</returns>
        public static Row AddStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex,
            Structure structure,
            string header)
        {
            Row[] rows = AddStructures(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                new Structure[] { structure },
                header);
            if (rows.Length > 0)
            {
                return rows[0];
            }

            return null;
        }

        /// <summary>
        /// This function adds structures into the worksheet's specified
        /// cells which start from the given starting point. If a cell is
        /// not empty than it overwrites it's value and that cell becomes
        /// an array formula.
        /// </summary>
        /// <param name="filePath">
        /// The path of the Excel file.
        /// </param>
        /// <param name="worksheetName">
        /// The name of the worksheet.
        /// </param>
        /// <param name="columnIndex">
        /// All the structure will be written into this column.
        /// </param>
        /// <param name="startRowIndex">
        /// The first molecule will be written into this row.
        /// </param>
        /// <param name="structures">
        /// This is the array of the molecules stored in a string value
        /// which will be written into the cells.
        /// </param>
        /// <param name="format">
        /// The format of <paramref name="structures"/>
        /// (mol file, CDX, etc.).
        /// </param>
        /// <returns>
        /// It returns the inserted row.
        /// </returns>
        public static Row[] AddStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex,
            string[] structures,
            string format)
        {
            return AddStructures(
                filePath,
                worksheetName,
                columnIndex,
                startRowIndex,
                structures,
                format,
                null);
        }

        /// <summary>
        /// This function adds structures into the worksheet's specified
        /// cells which start from the given starting point. If a cell is
        /// not empty than it overwrites it's value and that cell becomes
        /// an array formula.
        /// </summary>
        /// <param name="filePath">
        /// The path of the Excel file.
        /// </param>
        /// <param name="worksheetName">
        /// The name of the worksheet.
        /// </param>
        /// <param name="columnIndex">
        /// All the structure will be written into this column.
        /// </param>
        /// <param name="startRowIndex">
        /// The first molecule will be written into this row.
        /// </param>
        /// <param name="structures">
        /// This is the array of the molecules stored in a string value
        /// which will be written into the cells.
        /// </param>
        /// <param name="format">
        /// The format of <paramref name="structures"/>
        /// (mol file, CDX, etc.).
        /// </param>
        /// <param name="header">
        /// The header of the column.
        /// </param>
        /// <returns>
        /// It returns the inserted row.
        /// </returns>
        public static Row[] AddStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex,
            string[] structures,
            string format,
            string header)
        {
            List<Structure> structList;
            
            if (structures != null)
            {
                structList = new List<Structure>();
                for (int i = 0; i < structures.Length; i++)
                {
                    string structure = structures[i];
                    structList.Add(Structure.Create(structure, format));
                }
            }
            else
            {
                throw new ArgumentNullException("structures");
            }
            
            return AddStructures(
                filePath,
                worksheetName,
                columnIndex,
                startRowIndex,
                structList.ToArray(),
                header);
        }

        /// <summary>
        /// This function adds structures into the worksheet's specified
        /// cells which start from the given starting point. If a cell is
        /// not empty than it overwrites it's value and that cell becomes
        /// an array formula.
        /// </summary>
        /// <param name="filePath">
        /// The path of the Excel file.
        /// </param>
        /// <param name="worksheetName">
        /// The name of the worksheet.
        /// </param>
        /// <param name="columnIndex">
        /// All the structure will be written into this column.
        /// </param>
        /// <param name="startRowIndex">
        /// The first molecule will be written into this row.
        /// </param>
        /// <param name="structures">
        /// This is the array of the molecules stored in a string value
        /// which will be written into the cells.
        /// </param>
        /// <param name="header">
        /// The header of the column.
        /// </param>
        /// <returns>
        /// It returns the inserted row.
        /// </returns>
        public static Row[] AddStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex,
            Structure[] structures,
            string header)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            if (string.IsNullOrEmpty(worksheetName))
            {
                throw new ArgumentNullException("worksheetName");
            }

            if (structures == null)
            {
                throw new ArgumentNullException("structures");
            }

            RangeIndex.EntireRange.CheckIfInRange(columnIndex, startRowIndex);
            RangeIndex.EntireRange.CheckIfInRange(columnIndex, startRowIndex + structures.Length);
            string workbookFilePath = WorkbookConverter.ChangeWorkbookExtension(filePath);
            if (File.Exists(filePath) && WorkbookConverter.IsOldFormatWorkbook(filePath))
            {
                //// Old format workbooks are converted to the new format.
                WorkbookConverter.ConvertFile(filePath, workbookFilePath, false);
            }

            if (!File.Exists(workbookFilePath))
            {
                CreateEmptyWorkbook(workbookFilePath, worksheetName);
            }

            List<Row> rows = new List<Row>();
            SpreadsheetDocument workbookDocument = null;

            try
            {
                workbookDocument = SpreadsheetDocument.Open(
                    workbookFilePath, 
                    true);
                WorkbookPart wbp = workbookDocument.WorkbookPart;
                Sheet structuresSheet;
                
                try 
                {
                    structuresSheet = StructureSheet.GetStructureSheet(wbp);
                }
                catch (InvalidSheetNameException) 
                {
                    structuresSheet = StructureSheet.CreateEmptyStructureSheet(wbp);
                }

                Sheet worksheet;
                
                try
                {
                    worksheet = WorkbookSheet.GetSheet(wbp, worksheetName);
                }
                catch (InvalidSheetNameException) 
                {
                    worksheet = WorkbookSheet.CreateEmptySheet(wbp, worksheetName);
                }

                if (structures.Length <= 0)
                {
                    return rows.ToArray();
                }

                WorksheetPart structureWorksheetPart = 
                    WorkbookWorksheet.GetWorksheet(wbp, structuresSheet.Id);
                WorksheetPart wsp = 
                    WorkbookWorksheet.GetWorksheet(wbp, worksheet.Id);
                SheetData structureWorksheetData = new List<SheetData>(
                    structureWorksheetPart.Worksheet.Elements<SheetData>())[0];
                SheetData worksheetData = new List<SheetData>(
                    wsp.Worksheet.Elements<SheetData>())[0];
                SharedStringTable sharedStringTable;
                
                try
                {
                    sharedStringTable = wbp.SharedStringTablePart.SharedStringTable;
                }
                catch 
                {
                    sharedStringTable = 
                        WorkbookStringTable.CreateSharedStringTable(wbp);
                }

                SharedStrings sharedStrings = new SharedStrings(sharedStringTable);
                HashSet<string> structureDataCache =
                    StructureWorksheet.BuildUpStructureSheetCache(
                    structureWorksheetPart, 
                    sharedStrings);
                if (!string.IsNullOrEmpty(header))
                {
                    //// Header
                    Row row;
                    if (WorkbookWorksheet.IsExistingRow(worksheetData, (uint)startRowIndex))
                    {
                        row = WorkbookWorksheet.GetRow(worksheetData, 
                            (uint)startRowIndex);
                        WorkbookWorksheet.ModifyRow(
                            row,
                            (uint)columnIndex,
                            sharedStrings,
                            header);
                    }
                    else
                    {
                        row = WorkbookWorksheet.CreateRow(
                            (uint)columnIndex,
                            (uint)startRowIndex,
                            sharedStrings,
                            header);
                        worksheetData.Append(row);
                    }

                    ++startRowIndex;
                }

                uint structstartrowindex = (uint)(structureDataCache.Count + 2);
                foreach (Structure structure in structures)
                {
                    if (string.IsNullOrEmpty(structure.MoleculeStringMD5Hash))
                    {
                        string hash = null;
                        if (!string.IsNullOrEmpty(structure.MoleculeValueFormat.StringValue))
                        {
                            hash = MD5HashHelper.ComputeHash(
                                structure.MoleculeValueFormat.StringValue);
                        }
                        else
                        {
                            hash = MD5HashHelper.ComputeHash(
                                structure.MoleculeValueFormat.Value);
                        }

                        if (hash == null)
                        {
                            throw new Exception(string.Format(
                                    Resources.Messages.CheckFailed,
                                    structure));
                        }

                        structure.MoleculeStringMD5Hash = hash;
                    }

                    if (!structureDataCache.Contains(structure.MoleculeStringMD5Hash))
                    {
                        string[] structureStringParts = 
                            StructureWorksheet.ComputeStructureString(structure);
                        if (structureStringParts == null || structureStringParts.Length <= 0)
                        {
                            continue;
                        }
                        else
                        {
                            string structureSheetFormat;
                            try
                            {
                                structureSheetFormat = structure.MoleculeValueFormat.Format.ShortName;
                                if (string.IsNullOrEmpty(structureSheetFormat)) 
                                {
                                    structureSheetFormat = "MOL";
                                }
                            }
                            catch
                            {
                                structureSheetFormat = "MOL";
                            }
                        
                            List<string> structureRowList = new List<string>(
                                new string[] {
                                    structure.MoleculeStringMD5Hash, 
                                    structureStringParts.Length.ToString(),
                                    structureSheetFormat});
                            foreach (string structureStringPart in structureStringParts)
                            {
                                structureRowList.Add(structureStringPart);
                            }

                            Row structureRow = WorkbookWorksheet.CreateRow(
                                1,
                                structstartrowindex,
                                sharedStrings,
                                structureRowList.ToArray());
                            structureWorksheetData.Append(structureRow);
                            structureDataCache.Add(structure.MoleculeStringMD5Hash);
                            ++structstartrowindex;
                        }
                    }

                    string absoluteFormulaAsString =
                        JCSYSStructureFunction.GetAbsoluteFormula(structure);
                    rows.Add(WorkbookWorksheet.AddFormula(
                        (uint)columnIndex,
                        (uint)startRowIndex,
                        worksheetData,
                        sharedStrings,
                        absoluteFormulaAsString));
                    ++startRowIndex;
                }

                //// Save changes!
                wbp.Workbook.Save();
            }
            finally
            {
                if (workbookDocument != null)
                { 
                    workbookDocument.Dispose();
                }
            }
            
            return rows.ToArray();
        }

        #endregion

        #region Functions for creating empty worksheets

        /// <summary>
        /// This function creates a new empty workbook file using the prescribed
        /// filename. This file contains only the structure sheet.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        private static void CreateEmptyWorkbook(string filePath)
        {
            CreateEmptyWorkbook(filePath, string.Empty);
        }

        /// <summary>
        /// This function creates a new empty workbook file using the prescribed
        /// filename. This file contains a simple sheet with the given name.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">
        /// The name of the worksheet which will be inserted in the Workbook.
        /// </param>
        protected static void CreateEmptyWorkbook(string filePath, string worksheetName)
        {
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                // Add a WorkbookPart to the document.
                WorkbookPart workbookpart = spreadSheet.AddWorkbookPart();
                workbookpart.Workbook = new Workbook();

                BookViews bookViews = new BookViews();
                WorkbookView workbookView = new WorkbookView();
                bookViews.Append(workbookView);
                workbookpart.Workbook.Append(bookViews);

                WorkbookStylesheet.CreateStylesheetPart(workbookpart); 
                WorkbookStringTable.CreateSharedStringTable(workbookpart);
                StructureSheet.CreateEmptyStructureSheet(workbookpart);
                if (!string.IsNullOrEmpty(worksheetName))
                {
                    WorkbookSheet.CreateEmptySheet(workbookpart, worksheetName);
                    workbookView.FirstSheet = (UInt32Value)1U;
                    workbookView.ActiveTab = (UInt32Value)1U;
                }

                workbookpart.Workbook.Save();
                spreadSheet.Close();
            }
        }

        #endregion

        #region Functions for reading structures

        /// <summary>
        /// This function returns the molecule at the worksheet's specified
        /// cell.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the data column.</param>
        /// <param name="rowIndex">
        /// The row of which contains a <see cref="Structure"/>.
        /// </param>
        /// <returns>
        /// Returns the molecule of a worksheet's specified cell.
        /// </returns>
        public static Structure GetStructure(
            string filePath,
            string worksheetName,
            int columnIndex,
            int rowIndex)
        {
            Structure[] structures = GetStructures(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex,
                rowIndex);
            if (structures != null && structures.Length > 0)
            {
                return structures[0];
            }

            throw new NoStructureException(
                filePath,
                worksheetName,
                columnIndex,
                rowIndex);
        }

        /// <summary>
        /// This function gets all of the molecules which are stored in the
        /// worksheet's specified cell range.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the data column.</param>
        /// <returns>
        /// Returns all the molecules of the specified column.
        /// </returns>
        public static Structure[] GetStructures(
            string filePath,
            string worksheetName,
            int columnIndex)
        {
            return GetStructures(
                filePath,
                worksheetName,
                columnIndex,
                1,
                int.MaxValue,
                true);
        }

        /// <summary>
        /// This function returns all of the molecules which are contained
        /// in the given column and begins at the row index specified
        /// without any superior limit.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the data column.</param>
        /// <param name="startRowIndex">
        /// The row index of the first molecule to be read.
        /// </param>
        /// <returns>
        /// Returns all accessible molecules of the given column in a tabular
        /// range.
        /// </returns>
        public static Structure[] GetStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex)
        {
            return GetStructures(
                filePath,
                worksheetName,
                columnIndex,
                startRowIndex,
                int.MaxValue);
        }

        /// <summary>
        /// This function gets all of the molecules specified by column
        /// index and the rows' bound.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the data column.</param>
        /// <param name="startRowIndex">
        /// The row index of the first molecule to be read.
        /// </param>
        /// <param name="endRowIndex">
        /// The row index of the last molecule to be read.
        /// </param>
        /// <returns>
        /// Returns all the molecules which are contained in the column at
        /// the row range.
        /// </returns>
        public static Structure[] GetStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex,
            int endRowIndex)
        {
            return GetStructures(
                filePath,
                worksheetName,
                columnIndex,
                startRowIndex,
                endRowIndex,
                false);
        }

        /// <summary>
        /// This function gets all of the molecules specified by column
        /// index and the rows' bound.
        /// </summary>
        /// <param name="filePath">The path of the Excel file.</param>
        /// <param name="worksheetName">The name of the worksheet.</param>
        /// <param name="columnIndex">The index of the data column.</param>
        /// <param name="startRowIndex">
        /// The row index of the first molecule to be read.
        /// </param>
        /// <param name="endRowIndex">
        /// The row index of the last molecule to be read.
        /// </param>
        /// <param name="ignoreInvalidStructures">
        /// If it is <c>true</c>,
        /// then only the valid <see cref="Structure"/>s will be returned
        /// and the invalids will be ignored. If it is <c>false</c>, then an
        /// exception will be thrown when an invalid molecule will be find.
        /// </param>
        /// <returns>
        /// Returns all the molecules which are contained in the column at
        /// the row range.
        /// </returns>
        private static Structure[] GetStructures(
            string filePath,
            string worksheetName,
            int columnIndex,
            int startRowIndex,
            int endRowIndex,
            bool ignoreInvalidStructures)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            if (string.IsNullOrEmpty(worksheetName))
            {
                throw new ArgumentNullException("worksheetName");
            }

            if (endRowIndex < startRowIndex)
            {
                throw new ArgumentException(
                    string.Format(
                        Resources.Messages.InvalidEndRowIndex,
                        endRowIndex,
                        startRowIndex));
            }

            if (endRowIndex == int.MaxValue)
            {
                endRowIndex = GetVersionLimitations.MaximumRows;
            }

            RangeIndex.EntireRange.CheckIfInRange(columnIndex, startRowIndex);
            RangeIndex.EntireRange.CheckIfInRange(columnIndex, endRowIndex);

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(
                    Resources.Messages.FileNotFound,
                    filePath);
            }

            string workbookFilePath = WorkbookConverter.ChangeWorkbookExtension(filePath);
            if (WorkbookConverter.IsOldFormatWorkbook(filePath))
            {
                WorkbookConverter.ConvertFile(filePath, workbookFilePath, false);
            }

            using (SpreadsheetDocument workbookDocument = 
                SpreadsheetDocument.Open(workbookFilePath, false))
            {
                WorkbookPart wbp = workbookDocument.WorkbookPart;
                Sheet structureSheet;
                
                try
                {
                    structureSheet = StructureSheet.GetStructureSheet(wbp);
                }
                catch (InvalidSheetNameException exc) 
                {
                    throw new Jc4xlFormatException(workbookFilePath, exc);
                }

                Sheet worksheet = WorkbookSheet.GetSheet(wbp, worksheetName);
                WorksheetPart structureWorksheetPart = 
                    WorkbookWorksheet.GetWorksheet(wbp, structureSheet.Id);
                WorksheetPart worksheetPart = WorkbookWorksheet.GetWorksheet(wbp, worksheet.Id);
                SheetData structureWorksheetData = new List<SheetData>(
                    structureWorksheetPart.Worksheet.Elements<SheetData>())[0];
                SheetData worksheetData = new List<SheetData>(
                    worksheetPart.Worksheet.Elements<SheetData>())[0];
                int maxRowId = (int)WorkbookWorksheet.GetMaxRowIndex(worksheetData);
                if (endRowIndex == GetVersionLimitations.MaximumRows)
                {
                    endRowIndex = maxRowId;
                }
                
                if (endRowIndex > maxRowId)
                {
                    throw new InvalidRowIndexException(
                        worksheetName,
                        maxRowId,
                        endRowIndex);
                }

                SharedStringTable sharedStringTable = 
                    wbp.SharedStringTablePart.SharedStringTable;
                SharedStrings sharedStrings = new SharedStrings(
                    sharedStringTable);
                List<string> structureDataCache = new List<string>(
                    StructureWorksheet.BuildUpStructureSheetCache(
                    structureWorksheetPart, 
                    sharedStrings));
                List<Structure> returnValue = new List<Structure>();
                for (int i = startRowIndex; i <= endRowIndex; i++)
                {
                    Cell structureCell = null;
                    try
                    {
                        structureCell =
                            WorkbookWorksheet.GetCell(
                            worksheetData,
                            (uint)columnIndex,
                            (uint)i);
                        if (structureCell == null)
                        {
                            throw new ArgumentException(Resources.Messages.NoCell);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ignoreInvalidStructures)
                        {
                            continue;
                        }
                        else
                        {
                            throw new NoCellDataException(
                                worksheetName,
                                columnIndex,
                                i,
                                ex);
                        }
                    }

                    CellFormula formula =
                        structureCell.CellFormula;
                    if (formula == null ||
                        string.IsNullOrEmpty(formula.Text))
                    {
                        if (!ignoreInvalidStructures)
                        {
                            throw new NoStructureException(workbookFilePath, worksheetName, columnIndex, i);
                        }

                        continue;
                    }
                    else
                    {
                        string hash =
                            JCSYSStructureFunction.GetHashFromAbsoluteFormula(
                            formula.Text);
                        int structureIndex = structureDataCache.IndexOf(hash);
                        if (structureIndex < 0)
                        {
                            if (!ignoreInvalidStructures)
                            {
                                throw new NoStructureException(workbookFilePath, worksheetName, columnIndex, i);
                            }

                            continue;
                        }

                        uint firstUsedStructureSheetRow =
                            (uint)(structureIndex + 2);

                        //// And now we have access from the start to the structure data.
                        StructureSheetRecord structureSheetRecord =
                            StructureWorksheet.GetStructureSheetRecord(
                                structureWorksheetData,
                                firstUsedStructureSheetRow,
                                sharedStrings);
                        Structure structure =
                            structureSheetRecord.GetStructure();
                        JCSYSStructureFunction.SetStructurePropertiesByFormula(
                            structure,
                            formula.Text);
                        returnValue.Add(structure);
                    }
                }
                
                return returnValue.ToArray();
            }
        }
        
        #endregion

        #region External helper methods

        /// <summary>
        /// This function gets a new ID of the workbook part.
        /// </summary>
        /// <param name="workbookpart">The workbook part in which the new
        /// part ID will be used.</param>
        /// <returns>Returns a new, unused ID.</returns>
        internal static string CreateNewPartId(WorkbookPart workbookpart)
        {
            int baseIndex = 1;
            string candidate;
            while (true)
            {
                candidate = IdPrefix + baseIndex;
                OpenXmlPart testPart = null;
                try
                {
                    testPart = workbookpart.GetPartById(candidate);
                }
                catch
                {
                    testPart = null;
                }

                if (testPart == null)
                {
                    break;
                }

                candidate = IdPrefix + baseIndex;
                baseIndex++;
            }

            return candidate;
        }

        /// <summary>
        /// This function gets the index of the part ID. For example, the
        /// ID<c>rId20</c> and the function will return 20.
        /// </summary>
        /// <param name="partId">The specified part ID.</param>
        /// <returns>Returns the index which is written in the ID.</returns>
        internal static int GetIndexFromPartId(string partId)
        {
            return int.Parse(partId.Replace(IdPrefix, ""));
        }
        #endregion
    }
}
