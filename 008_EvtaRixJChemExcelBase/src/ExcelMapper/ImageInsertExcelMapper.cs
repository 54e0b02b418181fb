/*
 * Places chemical structure images into Excel cells in three ways: for a batch of imported
 * records, for one cell with its own undo-style update, and when redrawing cells already on a
 * sheet. In the batch path, MapRecord passes each record to the inherited MapStructuresInRecord,
 * queues the record's values, and reports progress; the MapStructure override sizes each image to
 * the default and registers the structure with StructureMapStrategy. LimitExceededException is
 * rethrown by the private image helpers and by MapStructure, so that MapRecord can report 100% and
 * return false. Other errors are logged and, in the batch path, also collected in errorMessages.
 * RedrawStructures takes each cell's structure from the molecule and image cache, renders it as an
 * EMF file in the temporary directory, and deletes that file afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.ImageMapper;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Threading;
using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.JChemExcel.Base.Renderer;
using EvtaRix.JChemExcel.Resources;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Types;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    /// <summary>
    /// Insert images mapper from record with images.
    /// </summary>
    public class ImageInsertExcelMapper : AbstractExcelEnumerableBatchMapper
    {
        /// <summary>
        /// Read only by RedrawStructures, which uses it to look up the structure and stored cell
        /// rectangle for each CellDrawingInfo.
        /// </summary>
        private readonly IMoleculeAndImageCache _moleculeAndImageCache;

        /// <summary>
        ///     Number of structures added.
        /// </summary>
        protected int numberOfStructuresAdded;

        #region constructors

        /// <summary>
        /// Initializes a new instance of ImageInsertExcelMapper.
        /// </summary>
        public ImageInsertExcelMapper(ExcelInMapperModel excelInMapperModel, IJChemExcelApplicationServices applicationServices,
            IMolConverter molConverter, IStructureMapStrategy structureMapStrategy, ICancellableProgressWriter cancellableProgressWriter,
            IMoleculeAndImageCache moleculeAndImageCache, IImageInsertStrategy imageMapper)
            : base(excelInMapperModel, applicationServices, molConverter, structureMapStrategy, cancellableProgressWriter)
        {
            _moleculeAndImageCache = moleculeAndImageCache.CheckNull("moleculeAndImageCache");
            ImageMapper = imageMapper.CheckNull("imageMapper");
        }

        #endregion

        #region properties

        /// <summary>
        /// Resolved from the application services on every access; used only to delete temporary
        /// image files.
        /// </summary>
        private IFileSystemProvider FileSystemProvider
        {
            get
            {
                return JChemExcelApplicationServices.FileSystemProvider;
            }
        }

        /// <summary>
        ///     Image map strategy.
        /// </summary>
        protected IImageInsertStrategy ImageMapper { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Undo and insert image in cell. 
        /// </summary>
        /// <param name="structure">Chemical structure</param>
        /// <param name="workbookRangeIndex">Workbook range index</param>    
        public override void MapSingleStructureWithUndo(Structure structure, WorkbookRangeIndex workbookRangeIndex)
        {
            // The sheet is unprotected inside this BeginUpdate bracket, and the finally block
            // always re-protects it and ends the update, even when mapping throws.
            ExcelApplicationAdapter.BeginUpdate(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
            try
            {
                ExcelApplicationAdapter.UnProtectSheet(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);

                // The structure is registered with the map strategy for the workbook before the
                // cell itself is rewritten.
                StructureMapStrategy.MapStructure(structure, workbookRangeIndex.WorkbookName);
                UpdateWorkbookWithStructure(workbookRangeIndex, structure);
            }
            catch (Exception)
            {
            }
            finally
            {
                ExcelApplicationAdapter.ProtectSheet(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
                ExcelApplicationAdapter.EndUpdate(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Update workbook with structure.
        /// </summary>
        /// <param name="workbookRangeIndex">Workbook range index</param>
        /// <param name="structure">Chemical structure</param>
        protected override void UpdateWorkbookWithStructure(WorkbookRangeIndex workbookRangeIndex, Structure structure)
        {
            // A non-empty structure gets a formula bar value, an image and the print-comments
            // setting. A null or empty structure clears the formula bar and cell formula only if
            // the strategy reports a structure mapped at this range; otherwise nothing changes.
            if (structure != null && !structure.IsEmpty)
            {
                ExcelApplicationAdapter.UpdateFormulaBar(workbookRangeIndex, structure.JCFunctionString);
                // The single-cell path always uses a fixed 100 by 100 size. The batch path uses
                // the strategy's default size instead, and a redraw uses the cached cell
                // rectangle.
                ImageMapper.AddStructureImage(structure, workbookRangeIndex, new Size(100, 100));
                ExcelApplicationAdapter.SetPrintCommentsInPlaceForWorksheets(workbookRangeIndex.WorkbookName);
            }
            else if (StructureMapStrategy.IsStructureMappedIn(workbookRangeIndex))
            {
                ExcelApplicationAdapter.UpdateFormulaBar(workbookRangeIndex, "");
                ExcelApplicationAdapter.SetCellFormula(workbookRangeIndex, "");
            }
        }

        /// <summary>
        /// Map record.
        /// </summary>
        /// <param name="record">Record</param>
        /// <param name="row">Row</param>
        /// <returns>Status is OK</returns>
        protected override bool MapRecord(StructureRecord record, int row)
        {
            try
            {
                MapStructuresInRecord(record, row);
                // Runs after the structures are placed. The record's values go through
                // CopyToAndNullAtIndexes with its structure value indexes, and the result is
                // queued in valueList.
                valueList.Add(record.Values.CopyToAndNullAtIndexes(record.StructureValueIndexes));

                // The message is the InsertingImages text with the record's SuccessCount appended,
                // so after 12 successes the count 12 ends the message. Current and EstimatedNumber
                // drive the progress position.
                CalculatedProgressInformation calculatedProgressInformation = new CalculatedProgressInformation(0, record.Current, record.EstimatedNumber, 1, JChemExcelMessages.InsertingImages + record.SuccessCount);
                CancellableProgressWriter.ReportProgress(calculatedProgressInformation);
            }
            catch (LimitExceededException ex)
            {
                // The limit ends the import: progress jumps to 100% with the exception text, and
                // false tells the caller this record failed.
                SetMaximumStructuresReachedProgress(ex);
                return false;
            }
            catch
            {
                // Any other failure also marks the record as not mapped, with no progress report.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Map structure.
        /// </summary>
        /// <param name="structure">Chemical structure</param>
        /// <param name="column">Column</param>
        /// <param name="row">Row</param>
        protected override void MapStructure(Structure structure, int column, int row)
        {
            try
            {
                // The image is added at default size before the structure is mapped. A failure in
                // the image step is recorded by the helper, and the map strategy is still called.
                AddStructureImageSizeToDefaultCollectError(structure, WorkbookRangeIndex.GetCell(column, row));
                StructureMapStrategy.MapStructure(structure, WorkbookRangeIndex.WorkbookName);
            }
            catch (LimitExceededException)
            {
                // Rethrown unchanged so MapRecord's dedicated handler can stop the batch.
                throw;
            }
            catch (Exception ex)
            {
                // The message carries the row and the molecule string length, not the molecule
                // itself; see GetErrorMessage.
                string message = GetErrorMessage(JChemExcelMessages.mapperExcellectionExceptionCms, row, structure.MoleculeString);
                
                errorMessages.Add(message);
                Logger.Error(message, ex);
            }
        }

        /// <summary>
        /// Redraw structures.
        /// </summary>
        /// <param name="workbookName">Workbook name</param>
        /// <param name="worksheetName">Worksheet name</param>
        /// <param name="cellDrawingInfos">Cell drawing infos</param>
        public void RedrawStructures(string workbookName, string worksheetName, CellDrawingInfo[] cellDrawingInfos)
        {
            // An empty array returns before BeginUpdate, so neither the sheet update state nor the
            // status text is touched.
            if (cellDrawingInfos.Length == 0)
                return;

            // Every cell is prepared for a fresh render: no caching, EMF format, written to a
            // file. For OLE and ChemDraw OLE image types the molecule string is requested too.
            foreach (CellDrawingInfo cellDrawingInfo in cellDrawingInfos)
            {
                cellDrawingInfo.CacheImage = false;
                cellDrawingInfo.ImageFormat = ImageFormat.Emf;
                cellDrawingInfo.ImageToFile = true;

                if ((ExcelApplicationAdapter.StructureImageType == StructureImageType.OLE) || (ExcelApplicationAdapter.StructureImageType == StructureImageType.ChemDrawOLE))
                    cellDrawingInfo.ReturnMoleculeString = true;
            }

            string temporaryImageDirectory = Settings.TempDirectory;
            ExcelApplicationAdapter.BeginUpdate(workbookName, worksheetName);
            // Bounds are read from the array, so with three items and a zero lower bound the
            // status shows Redrawing: 1/3 through 3/3.
            int firstIndex = cellDrawingInfos.GetLowerBound(0);
            int lastIndex = cellDrawingInfos.GetUpperBound(0);
            try
            {
                for (int index = firstIndex; index <= lastIndex; index++)
                {                    
                    StructureCellInfoPair structureCellInfoPair = null;
                    
                    try
                    {
                        ExcelApplicationAdapter.SetStatusText(string.Format("Redrawing: {0}/{1}", index + 1, lastIndex + 1), true);

                        CellDrawingInfo cellDrawingInfo = cellDrawingInfos[index];
                        structureCellInfoPair = _moleculeAndImageCache.GetStructureCellInfoPair(workbookName, cellDrawingInfo);

                        // The cached file name is made relative to the temporary directory, so the
                        // delete in the finally block targets that same path.
                        structureCellInfoPair.Structure.ImageFile = System.IO.Path.Combine(temporaryImageDirectory, structureCellInfoPair.Structure.ImageFile);
                        // When a molecule string was requested and the structure is not already in
                        // Mol format, it is converted through MolConverter and both the string and
                        // the format are replaced with the Mol result.
                        if (!structureCellInfoPair.Structure.MoleculeFormat.GetType().Equals(typeof(MolFormat)) && cellDrawingInfo.ReturnMoleculeString)
                        {
                            MolFormat molFormat = MolFormat.CreateInstance();
                            ResultValue<MoleculeValueFormat> conv = MolConverter.ConvertToFormat(structureCellInfoPair.Structure.MoleculeValueFormat, molFormat);

                            structureCellInfoPair.Structure.MoleculeString = conv.Value.StringValue;
                            structureCellInfoPair.Structure.MoleculeFormat = molFormat;
                        }

                        WorkbookRangeIndex workbookRangeIndex = new WorkbookRangeIndex(workbookName, worksheetName, cellDrawingInfo.RangeIndex);
                        // The image takes the size of the cell rectangle stored in the cache, not
                        // the rectangle of the incoming CellDrawingInfo.
                        AddStructureImage(structureCellInfoPair.Structure, workbookRangeIndex, structureCellInfoPair.CellDrawingInfo.CellRectangle.Size);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Runs for every item. If the cache lookup failed, structureCellInfoPair
                        // is still null, and the exception from this delete attempt is caught here
                        // so the loop continues.
                        try
                        {
                            FileSystemProvider.DeleteFile(structureCellInfoPair.Structure.ImageFile);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (LimitExceededException)
            {
            }
            finally
            {
                // Always ends the update bracket opened before the loop and clears the status bar
                // text.
                ExcelApplicationAdapter.EndUpdate(workbookName, worksheetName);
                ExcelApplicationAdapter.SetStatusText(string.Empty, true);
            }
        }

        /// <summary>
        /// Deletes the image file of each pair through TryForEach; any exception that escapes the
        /// enumeration is caught here.
        /// </summary>
        private void DeleteTempFiles(StructureCellInfoPair[] structureCellInfoPairs)
        {
            try
            {
                structureCellInfoPairs.Select(x => x.Structure.ImageFile).TryForEach(x => FileSystemProvider.DeleteFile(x));                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Used by RedrawStructures. Errors other than the limit are only logged, not added to
        /// errorMessages, and the reported row is the top row of the range.
        /// </summary>
        private void AddStructureImage(Structure structure, WorkbookRangeIndex wri, Size size)
        {
            try
            {
                ImageMapper.AddStructureImage(structure, wri, size);
            }
            catch (LimitExceededException)
            {
                throw;
            }
            catch (Exception ex)
            {
                string message = GetErrorMessage(JChemExcelMessages.mapperInsertExceptionCms, wri.RangeIndex.TopRowIndex, structure.MoleculeString);
                Logger.Error(message, ex);
            }
        }

        private void AddStructureImageSizeToDefaultCollectError(Structure structure, WorkbookRangeIndex wri)
        {
            try
            {
                ImageMapper.AddStructureImageSizeToDefault(structure, wri);

                // Counts only images placed without an exception; failed images leave the counter
                // unchanged.
                numberOfStructuresAdded++;
            }
            catch (LimitExceededException)
            {
                throw;
            }
            catch (Exception ex)
            {
                string message = GetErrorMessage(JChemExcelMessages.mapperImageExceptionCms, wri.RangeIndex.TopRowIndex, structure.MoleculeString);
                errorMessages.Add(message);
                Logger.Error(message, ex);
            }
        }

        /// <summary>
        /// Perform formatting.
        /// </summary>
        protected override void Format()
        {
            // The base formatting runs first, then print-comments-in-place is set for the
            // workbook's worksheets.
            base.Format();

            ExcelApplicationAdapter.SetPrintCommentsInPlaceForWorksheets(WorkbookRangeIndex.WorkbookName);
        }

        /// <summary>
        /// Set progress calculator if an exception occures.
        /// </summary>
        /// <param name="ex"></param>
        protected void SetMaximumStructuresReachedProgress(Exception ex)
        {
            // Reports an exact 100% with the exception's message as the progress text.
            CancellableProgressWriter.ReportProgress(new ExactPercentProgressInformation(100, ex.Message));
        }

        /// <summary>
        /// Returns an error message.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="row"></param>
        /// <param name="moleculeString"></param>
        /// <returns></returns>
        protected string GetErrorMessage(string message, object row, string moleculeString)
        {
            string res = message;
            try
            {
                // Placeholder {0} gets the row and {1} gets the molecule string length, or 0 for
                // null. For row 5 and a 42-character string, those two values are filled in. If
                // formatting throws, the unformatted message is returned.
                res = string.Format(message, row, moleculeString == null ? 0 : moleculeString.Length);
            }
            catch
            {
            }
            return res;
        }

        #endregion
    }
}
