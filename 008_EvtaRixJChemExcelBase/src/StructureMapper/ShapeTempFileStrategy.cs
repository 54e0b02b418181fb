#region

using System;
using System.Drawing;
using System.IO;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.ImageMapper;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Services;

#endregion

namespace EvtaRix.JChemExcel.Base.StructureMapper
{
    /// <summary>
    ///  Writing the image into file in order to insert it in Excel. It is possible only with Excel 2003.
    /// </summary>
    /// 
    public class ShapeTempFileStrategy : AbstractImageInsertStrategy
    {
        //----------------------------- INSTANCE MEMBERS ----------------------------- 

        private IFileSystemProvider _fileProvider;

        public ShapeTempFileStrategy(IMoleculeAndImageCache moleculeAndImageCache, IJChemExcelSettings settings,
            IExcelApplicationAdapter excelApplicationAdapter)
            : base(moleculeAndImageCache, settings, excelApplicationAdapter)
        {
        }

        public IFileSystemProvider FileProvider
        {
            get
            {
                return _fileProvider;
            }
            set
            {
                _fileProvider = value;
            }
        }

        protected string TempDirectory {
            get {
                if (settings == null) {
                        throw new InvalidOperationException(
                        "ShapeTempFileStrategy requires JChemExcel settings to be set");
                }
                return settings.TempDirectory;
            }
        }

        protected string GetIndexedTempFileName(int index) {
            String fileName = string.Format("__jchemtemp{0}{1}", index.ToString(), "__.gif");
            return Path.Combine(TempDirectory, fileName);
        }
        
        /// <summary>
        /// Adds picture to range index using the image file.
        /// </summary>
        ///		<param name="fileFullName">The picture file name.</param>
        /// <param name="workbookRangeIndex">The row index.</param>		
        public string AddPictureFromFile(string fileFullName, WorkbookRangeIndex workbookRangeIndex)
        {
            if (fileFullName == null)
            {
                throw new ArgumentNullException("ShapeTempFileStrategy requires a fileFullName");
            }
            if (workbookRangeIndex == null)
            {
                throw new ArgumentNullException("workbookRangeIndex");
            }
            if (FileProvider == null)
            {
                throw new InvalidOperationException("ShapeTempFileStrategy requires a fileProvider");
            }

            if (!FileProvider.FileExists(fileFullName)) {
                    throw new ArgumentException("No such file: " + fileFullName, "fileFullName");
            }
            
            string shapeName;
            shapeName = ExcelApplicationAdapter.AddPictureFromFile(workbookRangeIndex, fileFullName, ImagePixelSize.Width,
                                                     ImagePixelSize.Height);
            ExcelApplicationAdapter.FormatShape(workbookRangeIndex, shapeName, ImagePixelSize.Width,
                                                ImagePixelSize.Height);

            return shapeName;
        }

        /// <summary>
        /// Adds image to range index.
        /// </summary>
        /// <param name="structure">The structure instance.</param>
        /// <param name="workbookRangeIndex">The row index.</param>
        public string AddImage(Structure structure, WorkbookRangeIndex workbookRangeIndex)
        {
            if (structure.Image != null)
            {
                return AddImage(structure.Image, workbookRangeIndex);
            }
            if (structure.ImageFile != null)
            {
                return AddImageFromFile(structure.ImageFile, structure.MoleculeString, structure.MoleculeFormat.ShortName,
                                        workbookRangeIndex);
            }
            return null;
        }

        /// <summary>
        /// Not supported by this strategy: always throws <see cref="NotSupportedException"/>.
        /// </summary>
        /// <param name="structure">The structure instance.</param>
        /// <param name="workbookRangeIndex">The row index.</param>
        /// <param name="size">The size of the image.</param>        
        public override void AddStructureImage(Structure structure, WorkbookRangeIndex workbookRangeIndex, Size size)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported by this strategy: always throws <see cref="NotSupportedException"/>.
        /// </summary>
        /// <param name="structure">The structure instance.</param>
        /// <param name="workbookRangeIndex">The row index.</param>
        public override void AddStructureImageSizeToDefault(Structure structure, WorkbookRangeIndex workbookRangeIndex)
        {
            throw new NotSupportedException();
        }

        public override string AddImage(byte[] image, WorkbookRangeIndex workbookRangeIndex)
        {
            string fileName;
            fileName = GetIndexedTempFileName(workbookRangeIndex.RangeIndex.TopRowIndex);

            FileProvider.WriteByteArrayToFile(fileName, image);

            string shapeName;
            shapeName = ExcelApplicationAdapter.AddPictureFromFile(workbookRangeIndex, fileName, ImagePixelSize.Width,
                                                                   ImagePixelSize.Height);
            try {
                FileProvider.DeleteFile(Path.Combine(TempDirectory, fileName));
            } catch {
                // do nothing: file may be read-only and then we can't delete it
            }
            return shapeName;
        }

        public override string AddImage(Image image, WorkbookRangeIndex workbookRangeIndex)
        {
            #region Input validation

            if (image == null)
            {
                throw new ArgumentNullException("image", "Image can't be null!"); 
            }

            #endregion

            string fileName;
            fileName = GetIndexedTempFileName(workbookRangeIndex.RangeIndex.TopRowIndex);

            FileProvider.SaveImage(image, fileName);

            string shapeName = AddPictureFromFile(fileName, workbookRangeIndex);
            try {
                FileProvider.DeleteFile(Path.Combine(TempDirectory, fileName));
            } catch {
                // do nothing: file may be read-only and then we can't delete it
            }
            return shapeName;
        }

        public override string AddImageFromFile(string file, string molData, string moleculeFormat,
                                                WorkbookRangeIndex workbookRangeIndex)
        {
            #region Input validation

            if (file == null)
            {
                throw new ArgumentNullException("file", "File can't be null!");
            }

            #endregion

            string shapeName = AddPictureFromFile(file, workbookRangeIndex);
            try {
                FileProvider.DeleteFile(file);
            } catch {
                // do nothing: file may be read-only and then we can't delete otherwise
            }
            return shapeName;
        }

        public override string AddImageFromFileSizeToDefault(string file, string molData, string moleculeFormat,
                                                             WorkbookRangeIndex workbookRangeIndex)
        {
            throw new NotSupportedException();
        }
    }
}
