/*
 * Groups logging levels for ten areas of the add-in, each kept in its own field behind a plain
 * get/set property. The constructor gives every area a starting level, so a new instance is usable
 * before anything is assigned. Later assignments simply overwrite those defaults, and nothing here
 * reads the levels except through their getters.
 */
using EvtaRix.NET.Base.Logger;

namespace EvtaRix.JChemExcel.Base.Settings {
    public class LoggingSettings {
        
        /// <summary>
        /// One field per area: each stores only the level set through its matching property, with
        /// no shared state between areas.
        /// </summary>
        private LoggingLevel loadingLoggingLevel;
        
        private LoggingLevel drawingLoggingLevel;
        
        private LoggingLevel imageRenderLoggingLevel;
        
        private LoggingLevel renderingCacheLoggingLevel;
        
        private LoggingLevel excelInMapperLoggingLevel;
        
        private LoggingLevel excelOutMapperLoggingLevel;
        
        private LoggingLevel structureEditorLoggingLevel;
        
        private LoggingLevel structureStorageLoggingLevel;
        
        private LoggingLevel excelCOMExtensionLoggingLevel;
        
        private LoggingLevel printingAreaLoggingLevel;

        /// <summary>
        /// Defaults are assigned through the properties rather than the fields, so they pass
        /// through the same setters as any later assignment.
        /// </summary>
        public LoggingSettings() {
            this.LoadingLoggingLevel = LoggingLevel.ERROR;
            this.DrawingLoggingLevel = LoggingLevel.ERROR;
            this.ImageRenderLoggingLevel = LoggingLevel.ERROR;
            // The rendering cache, both Excel mappers and the structure editor and storage areas
            // start at WARN, while loading, drawing, image rendering, the COM extension and the
            // printing area start at ERROR.
            this.RenderingCacheLoggingLevel = LoggingLevel.WARN;
            this.ExcelInMapperLoggingLevel = LoggingLevel.WARN;
            this.ExcelOutMapperLoggingLevel = LoggingLevel.WARN;
            this.StructureEditorLoggingLevel = LoggingLevel.WARN;
            this.StructureStorageLoggingLevel = LoggingLevel.WARN;
            this.ExcelCOMExtensionLoggingLevel = LoggingLevel.ERROR;
            this.PrintingAreaLogginglevel = LoggingLevel.ERROR;
        }
        /// <summary>
        /// Like every setter in this class, this one stores the value as given, with no range or
        /// consistency check against the other areas.
        /// </summary>
        public LoggingLevel LoadingLoggingLevel {
            get {
                return this.loadingLoggingLevel;
            }
            set {
                this.loadingLoggingLevel = value;
            }
        }
        
        public LoggingLevel DrawingLoggingLevel {
            get {
                return this.drawingLoggingLevel;
            }
            set {
                this.drawingLoggingLevel = value;
            }
        }
        
        public LoggingLevel ImageRenderLoggingLevel {
            get {
                return this.imageRenderLoggingLevel;
            }
            set {
                this.imageRenderLoggingLevel = value;
            }
        }
        
        public LoggingLevel RenderingCacheLoggingLevel {
            get {
                return this.renderingCacheLoggingLevel;
            }
            set {
                this.renderingCacheLoggingLevel = value;
            }
        }
        
        public LoggingLevel ExcelInMapperLoggingLevel {
            get {
                return this.excelInMapperLoggingLevel;
            }
            set {
                this.excelInMapperLoggingLevel = value;
            }
        }
        
        public LoggingLevel ExcelOutMapperLoggingLevel {
            get {
                return this.excelOutMapperLoggingLevel;
            }
            set {
                this.excelOutMapperLoggingLevel = value;
            }
        }
        
        public LoggingLevel StructureEditorLoggingLevel {
            get {
                return this.structureEditorLoggingLevel;
            }
            set {
                this.structureEditorLoggingLevel = value;
            }
        }
        
        public LoggingLevel StructureStorageLoggingLevel {
            get {
                return this.structureStorageLoggingLevel;
            }
            set {
                this.structureStorageLoggingLevel = value;
            }
        }
        
        public LoggingLevel ExcelCOMExtensionLoggingLevel {
            get {
                return this.excelCOMExtensionLoggingLevel;
            }
            set {
                this.excelCOMExtensionLoggingLevel = value;
            }
        }
        
        /// <summary>
        /// Renaming this property changes its public name as well as the constructor line that
        /// gives it its ERROR default.
        /// </summary>
        public LoggingLevel PrintingAreaLogginglevel {
            get {
                return this.printingAreaLoggingLevel;
            }
            set {
                this.printingAreaLoggingLevel = value;
            }
        }
    }
}
