/*
 * Base class for image insert strategies that holds the molecule and image cache, the settings and
 * the Excel adapter for the concrete subclasses that place structure images and raw images into
 * workbook ranges. The constructor rejects null dependencies and then assigns Settings, and the
 * Settings setter derives ImagePixelSize from the default structure size. Every later assignment
 * to Settings computes the pixel size again and replaces any value set on ImagePixelSize by hand.
 */
using System;
using System.Drawing;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.ImageMapper
{
    public abstract class AbstractImageInsertStrategy : IImageInsertStrategy
    {
        protected IMoleculeAndImageCache moleculeAndImageCache;
        protected IJChemExcelSettings settings;
        private CellPadding cellPadding;
        /// <summary>
        /// All three arguments are checked before any field is assigned. The cache is stored
        /// straight into its field, but settings goes through the property so that ImagePixelSize
        /// is set before the constructor returns.
        /// </summary>
        protected AbstractImageInsertStrategy(IMoleculeAndImageCache moleculeAndImageCache, IJChemExcelSettings settings, IExcelApplicationAdapter excelApplicationAdapter)
        {
            if(moleculeAndImageCache == null)
                throw new ArgumentNullException("moleculeAndImageCache");

            if(settings == null)
                throw new ArgumentNullException("settings");

            if(excelApplicationAdapter == null)
                throw new ArgumentNullException("excelApplicationAdapter");

            this.moleculeAndImageCache = moleculeAndImageCache;
            // The padding object is created once here and never replaced, because the CellPadding
            // property has only a getter.
            cellPadding = new CellPadding();
            this.Settings = settings;
            ExcelApplicationAdapter = excelApplicationAdapter;
        }

        public IJChemExcelSettings Settings
        {
            get { return settings; }
            set
            {
                settings = value;
                OnSetSettingsSet();
            }
        }

        private void OnSetSettingsSet()
        {
            // Copies the default width and height into a new Size, so a default of 200 by 150
            // gives an ImagePixelSize of 200 by 150.
            ImagePixelSize = new Size(settings.FormattingSettings.DefaultStructureSize.Width,
                                      settings.FormattingSettings.DefaultStructureSize.Height);
        }

        /// <summary>
        /// The setter is private, so the adapter checked in the constructor stays fixed for the
        /// life of the strategy.
        /// </summary>
        public IExcelApplicationAdapter ExcelApplicationAdapter { get; private set; }
        public Size ImagePixelSize { get; set; }

        public CellPadding CellPadding
        {
            get { return cellPadding; }
        }

        public abstract void AddStructureImage(Structure structure, WorkbookRangeIndex workbookRangeIndex, Size size);
        
        public abstract void AddStructureImageSizeToDefault(Structure structure, WorkbookRangeIndex workbookRangeIndex);

        public abstract string AddImage(byte[] image, WorkbookRangeIndex workbookRangeIndex);
        public abstract string AddImage(Image image, WorkbookRangeIndex workbookRangeIndex);
        public abstract string AddImageFromFile(string file, string molData, string moleculeFormat, WorkbookRangeIndex workbookRangeIndex);
        public abstract string AddImageFromFileSizeToDefault( string file, string molData, string moleculeFormat, WorkbookRangeIndex workbookRangeIndex);

    }
}
