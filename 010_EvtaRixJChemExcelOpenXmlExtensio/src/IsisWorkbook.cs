/*
 * Converts an ISIS Excel workbook into a JChemExcel workbook by first converting the file to the
 * output path and then working only on that output file. Structures are read from a binary control
 * part under a hidden structure sheet into StructureMap records, each tied to a sheet, row and
 * column. The main conversion finds cells whose formula text equals the formula at a structure's
 * cell and points them at a copy of that structure on the structure sheet. It then rewrites mapped
 * function names and finally strips the ISIS sheet and the external workbook data. Structures must
 * be read before that stripping, since it deletes the sheet they come from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.OpenXml.Converters;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Extensions.ISIS.Exceptions;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Services;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace EvtaRix.JChemExcel.OpenXml.Extensions.ISIS
{
    public class IsisWorkbook
    {
        #region static constants

        private const string ISIS_STRUCTURE_SHEET_NAME = "_isisStructSheet";

        #endregion

        #region static fields

        private static IExcelVersionSpecificLimitations limitations;
        /// <summary>
        /// Shared by all calls; a non-null serviceRegistryLocator is the sign that Initialize has
        /// already run.
        /// </summary>
        private static IServiceRegistryLocator serviceRegistryLocator;

        /// <summary>
        /// Maps a function name found in formula text to the name that replaces it in the molprop
        /// step; each key is matched by plain substring search.
        /// </summary>
        private static Dictionary<string, string> _conversionTable = new Dictionary<string, string>
        {
            {"ChemWeight", "_xll.JChemExcel.Functions.JCMass"}
        };

        #endregion

        #region static methods

        /// <summary>
        /// Registers the Excel 2007+ limitations with the Unity-based service registry on the first
        /// call only; later calls see a non-null locator and do nothing.
        /// </summary>
        private static void Initialize()
        {
            if (serviceRegistryLocator == null)
            {
                limitations = new Excel2007PlusVersionSpecificLimitations();
                serviceRegistryLocator = UnityContainerServiceRegistryLocator.Instance;
                serviceRegistryLocator.RegisterInstance(limitations);
            }
        }

        public static void ConvertToJc4xl(string inputFilePath, string outputFilePath)
        {
            ConvertToJc4xl(inputFilePath, outputFilePath, false);
        }

        /// <summary>
        /// Alternative conversion that strips the ISIS data from the output file by path and then
        /// re-adds each structure to its recorded sheet and cell through OpenXmlApi, instead of
        /// rewriting formulas inside one open document.
        /// </summary>
        private static void ConvertToJc4xlByApi(string inputFilePath, string outputFilePath, bool overwrite)
        {
            WorkbookConverter.ConvertFile(inputFilePath, outputFilePath, overwrite);
            // Read before ClearIsisExcelFile runs, because clearing deletes the structure sheet
            // this reads from.
            StructureMap[] structures = GetStructures(outputFilePath);
            if (structures != null && structures.Length > 0)
            {
                // The path overload catches every exception and returns false, so a failed clear
                // reaches the caller as the generic exception below and no structure is added.
                if (ClearIsisExcelFile(outputFilePath))
                {
                    foreach (StructureMap structure in structures)
                    {
                        OpenXmlApi.AddStructure(outputFilePath, structure.WorksheetName, structure.ColumnIndex, structure.RowIndex, structure.Structure, structure.Structure.MoleculeFormat.ShortName);
                    }
                }
                else
                    throw new Exception(string.Format("Not all of the ISIS-specific data could be removed from the copied file: {0}.", outputFilePath));
            }
        }

        public static void ConvertToJc4xl(string inputFilePath, string outputFilePath, bool overwrite)
        {
            WorkbookConverter.ConvertFile(inputFilePath, outputFilePath, overwrite);
            // GetStructures opens and disposes its own read-only document, so it finishes before
            // the same file is opened for writing below.
            StructureMap[] structures = GetStructures(outputFilePath);
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(outputFilePath, true))
            {
                // Keys are the whole formula text at each structure's recorded cell; two
                // structures whose cells carry identical text make Add throw ArgumentException,
                // and a structure whose cell object is absent gets no entry, so nothing is
                // rewritten for it.
                Dictionary<string, StructureMap> skIDs = new Dictionary<string, StructureMap>(structures.Length);
                WorkbookPart wbPart = spreadsheetDocument.WorkbookPart;
                foreach (StructureMap currentStructure in structures)
                {
                    Sheet currentSheet = WorkbookSheet.GetSheet(wbPart, currentStructure.WorksheetName);
                    WorksheetPart currentWsPart = WorkbookWorksheet.GetWorksheet(wbPart, currentSheet.Id);
                    SheetData sheetData = currentWsPart.Worksheet.Elements<SheetData>().First();
                    Cell previousCell = WorkbookWorksheet.GetCell(sheetData, (uint)currentStructure.ColumnIndex, (uint)currentStructure.RowIndex);
                    if (previousCell != null)
                    {
                        string skID = GetParam(previousCell.CellFormula.Text);
                        skIDs.Add(skID, currentStructure);
                    }
                }

                #region phase1: correct chemprop and molprop functions

                // The attached document supplies CreateStructureOnStructureSheet and is disposed
                // before phase 2 clears the ISIS data.
                using (JChemExcelDocument jce = JChemExcelDocument.Attach(spreadsheetDocument))
                {
                    foreach (Sheets currentWorkbookSheets in wbPart.Workbook.Elements<Sheets>())
                    {
                        foreach (Sheet currentSheet in currentWorkbookSheets.Elements<Sheet>())
                        {
                            WorksheetPart currentSheetPart = WorkbookWorksheet.GetWorksheet(wbPart, currentSheet.Id);
                            StructureMap structMap = null;
                            // The filter's TryGetValue writes structMap and the loop body reads
                            // it, so the body uses whatever map the filter last stored.
                            foreach (Cell currentCell in WorkbookWorksheet.GetCells(currentSheetPart.Worksheet, x => x.CellFormula != null && x.CellFormula.Text != null && skIDs.TryGetValue(GetParam(x.CellFormula.Text), out structMap)))
                            {
                                #region correct chem prop function

                                // Each matching cell gets its own copy of the structure on the
                                // structure sheet, and its formula becomes an absolute reference
                                // to that copy.
                                string jc4xlStructureFunction = JCSYSStructureFunction.GetAbsoluteFormula(jce.CreateStructureOnStructureSheet(structMap.Structure));

                                WorkbookWorksheet.AddFormulaToCell(currentCell, jc4xlStructureFunction);
                                #endregion
                            }

                            #region correct molprop functions

                            // Runs over every formula cell of the sheet, including those just
                            // rewritten in the loop above.
                            foreach (Cell currentCell in WorkbookWorksheet.GetCells(currentSheetPart.Worksheet, x => x.CellFormula != null && x.CellFormula.Text != null))
                            {
                                // Only the first occurrence of each key in the text is rewritten,
                                // because IndexOf returns the first match.
                                foreach (string key in _conversionTable.Keys.Where(key => currentCell.CellFormula.Text.Contains(key)))
                                {
                                    // The function name holding the key, with any prefix up to the
                                    // operator or bracket before it, is replaced by the new function
                                    // name up to its '(', keeping the original argument list and the
                                    // rest of the formula; a key with no '(' after it is left unchanged.
                                    int keyIndex = currentCell.CellFormula.Text.IndexOf(key);
                                    // For SUM(ChemWeight(A1),1), keyIndex is 4, the backward
                                    // search finds '(' at 3 so nameIndex is 4, startIndex is 14,
                                    // and the result is
                                    // SUM(_xll.JChemExcel.Functions.JCMass(A1),1); with no such
                                    // character before the key, LastIndexOfAny gives -1 and
                                    // nameIndex 0, so the prefix is empty.
                                    int nameIndex = currentCell.CellFormula.Text.LastIndexOfAny("(,;+-*/^&=<>".ToCharArray(), keyIndex) + 1;
                                    int startIndex = currentCell.CellFormula.Text.IndexOf('(', keyIndex);
                                    if (startIndex >= 0)
                                    {
                                        string conversion = _conversionTable[key];
                                        string newFormula = currentCell.CellFormula.Text.Substring(0, nameIndex) + conversion + currentCell.CellFormula.Text.Substring(startIndex);
                                        currentCell.CellFormula.Text = newFormula;
                                    }
                                }
                            }

                            #endregion
                        }
                    }
                }

                #endregion

                #region phase2: clear ISIS smell from excel file

                // Comes last; the structures were already read at the start, before the ISIS
                // structure sheet is deleted here.
                ClearIsisExcelFile(spreadsheetDocument);

                #endregion
                spreadsheetDocument.Close();
            }
        }

        /// <summary>
        /// Returns the formula text unchanged, so skIDs keys and lookups compare whole formula
        /// strings.
        /// </summary>
        private static string GetParam(string formula)
        {
            return formula;
        }

        /// <summary>
        /// Opens the file read-only and parses the binary structure records into StructureMap
        /// entries in stream order, throwing InvalidISISWorkbook when the structure sheet is
        /// missing or a record is truncated or out of range.
        /// </summary>
        public static StructureMap[] GetStructures(string filePath)
        {
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(filePath, false))
            {
                Initialize();
                WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;
                WorksheetPart structureWorksheetPart = null;
                try
                {
                    // A missing structure sheet surfaces as InvalidSheetNameException and is
                    // wrapped; any other exception propagates.
                    structureWorksheetPart = WorkbookSheet.GetWorksheetPart(workbookPart, ISIS_STRUCTURE_SHEET_NAME);
                }
                catch (InvalidSheetNameException ex)
                {
                    throw new InvalidISISWorkbook(filePath, ex);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // Only the first embedded control persistence part and the first binary part under
                // it are read.
                EmbeddedControlPersistenceBinaryDataPart ctrlPersistencePart = structureWorksheetPart.GetPartsOfType<EmbeddedControlPersistencePart>().First().GetPartsOfType<EmbeddedControlPersistenceBinaryDataPart>().First();
                // Sheet indexes in the records are 1-based positions into this dictionary's
                // values: index 2 selects ElementAt(1), the second entry, and 0 or any value above
                // the count is rejected below.
                Dictionary<uint, Sheet> sheets = WorkbookWorksheet.GetSheetDictionary(workbookPart);
                List<StructureMap> structures = new List<StructureMap>();

                using (Stream ctrlPersistenceStream = ctrlPersistencePart.GetStream())
                {
                    byte[] int32Bytes = new byte[4];
                    // The structure records start after a 32-byte header. Each record is sheet
                    // index, row and column as 4-byte integers, then 56 skipped bytes, three
                    // length-prefixed blocks, and a length-prefixed structure.
                    ctrlPersistenceStream.Seek(32, SeekOrigin.Begin);
                    while (true)
                    {
                        // A short read here means the stream ended before the -1 terminator.
                        if (ctrlPersistenceStream.Read(int32Bytes, 0, 4) < 4)
                            throw new InvalidISISWorkbook(filePath, new EndOfStreamException("Unexpected end of the structure data."));
                        int sheetIndex = BitConverter.ToInt32(int32Bytes, 0);
                        if (sheetIndex == -1)   //ha a táblázat végére értünk...
                            break;

                        if (sheetIndex < 1 || sheetIndex > sheets.Count)
                            throw new InvalidISISWorkbook(filePath, new InvalidDataException(string.Format("Sheet index {0} in the structure data is out of range.", sheetIndex)));

                        string sheetName = (string)sheets.Values.ElementAt(sheetIndex - 1).Name;

                        ctrlPersistenceStream.Read(int32Bytes, 0, 4);
                        int rowIndex = BitConverter.ToInt32(int32Bytes, 0);

                        ctrlPersistenceStream.Read(int32Bytes, 0, 4);
                        int columnIndex = BitConverter.ToInt32(int32Bytes, 0);

                        ctrlPersistenceStream.Seek(56, SeekOrigin.Current);

                        // A block length of zero or less skips nothing; a positive length skips
                        // that many bytes.
                        for (var j = 0; j < 3; j++)
                        {
                            ctrlPersistenceStream.Read(int32Bytes, 0, 4);

                            int toSkip = BitConverter.ToInt32(int32Bytes, 0);
                            if (toSkip > 0)
                                ctrlPersistenceStream.Seek(toSkip, SeekOrigin.Current);
                        }

                        ctrlPersistenceStream.Read(int32Bytes, 0, 4);
                        int structureLength = BitConverter.ToInt32(int32Bytes, 0);
                        // For example, a length of 500 with 300 bytes left throws instead of
                        // reading past the end of the stream.
                        if (structureLength < 0 || structureLength > ctrlPersistenceStream.Length - ctrlPersistenceStream.Position)
                            throw new InvalidISISWorkbook(filePath, new InvalidDataException(string.Format("Structure length {0} in the structure data is out of range.", structureLength)));

                        byte[] binary = new byte[structureLength];
                        ctrlPersistenceStream.Read(binary, 0, structureLength);

                        SKCFormat skcFormat = new SKCFormat();
                        // The constructor takes the column before the row, the reverse of the
                        // order they were read in.
                        StructureMap structMap = new StructureMap(Structure.Create(binary, skcFormat.ShortName), filePath, sheetName, columnIndex, rowIndex);
                        structures.Add(structMap);
                    }
                }

                return structures.ToArray();
            }
        }


        /// <summary>
        /// Deletes the ISIS structure sheet, every external workbook part, the calculation chain
        /// part and the workbook's external references, then saves the workbook part; GetSheet must
        /// find the structure sheet for the deletion to proceed.
        /// </summary>
        static void ClearIsisExcelFile(SpreadsheetDocument spreadsheetDocument)
        {
            Sheet isisStructureSheet = WorkbookSheet.GetSheet(spreadsheetDocument.WorkbookPart, ISIS_STRUCTURE_SHEET_NAME);
            WorkbookSheet.DeleteWorksheet(spreadsheetDocument.WorkbookPart, isisStructureSheet);

            //removing externalworkbookpart:
            spreadsheetDocument.WorkbookPart.DeleteParts(spreadsheetDocument.WorkbookPart.GetPartsOfType<ExternalWorkbookPart>());

            //removing calculationchainpart:
            spreadsheetDocument.WorkbookPart.DeleteParts(spreadsheetDocument.WorkbookPart.GetPartsOfType<CalculationChainPart>());

            //removing externalreferences:

            spreadsheetDocument.WorkbookPart.Workbook.ExternalReferences = null;

            spreadsheetDocument.WorkbookPart.Workbook.Save();
        }

        /// <summary>
        /// Returns true only if opening, clearing and disposing the document raise no exception;
        /// any failure, such as a missing structure sheet, returns false.
        /// </summary>
        private static bool ClearIsisExcelFile(string filePath)
        {
            try
            {
                using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(filePath, true))
                {
                    ClearIsisExcelFile(spreadsheetDocument);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
