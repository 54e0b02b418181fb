/*
 * Declares the full settings tree. It holds logging, licensing, directories, default field filters
 * and the ID import mode. It also holds grouped sections for caching, database connection,
 * drawing, editing, formatting, actions, functions, advanced options, printing, image conversion
 * and structure sheets, plus a few flags.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings.Functions;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Logger;


namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface IJChemExcelSettings
    {
        LoggingLevel LoggingLevel { get; set; }
        LoggingSettings LoggingSettings { get; set; }
        LicensingSettings LicensingSettings { get; set; }
        /// <summary>
        /// TempDirectory is the only getter-only property; every other property here is read-write.
        /// </summary>
        string TempDirectory { get; }
        string LastOpenDirectory { get; set; }
        string LastSaveDirectory { get; set; }
        string DefaultDataBaseFieldFilter { get; set; }
        string DefaultFileFieldFilter { get; set; }
        ImportIDMappingMode IdImportMode { get; set; }
        /// <summary>
        /// The sections are typed as concrete classes such as CacheSettings, not as interfaces such
        /// as ICacheSettings.
        /// </summary>
        CacheSettings CacheSettings { get; set; }
        DatabaseConnectionSettings DatabaseConnectionSettings { get; set; }
        StructureDrawingSettings StructureDrawingSettings { get; set; }
        StructureEditorSettings StructureEditorSettings { get; set; }
        FormattingSettings FormattingSettings { get; set; }
        ActionSettings ActionSettings { get; set; }
        FunctionSettings FunctionSettings { get; set; }
        AdvancedJChemExcelSettings AdvancedJChemExcelSettings { get; set; }
        PrintingSettings Printing { get; set; }
        ImageConversionSettings ImageConversion { get; set; }
        StructureSheetSettings StructureSheetSettings { get; set; }
        bool ShowOnlyFavourites { get; set; }
        bool UseConditionalFormatting { get; set; }
        bool ShowSplashScreen { get; set; }
        /// <summary>
        /// This is the only method; it sets a read-only attribute for ShowSplashScreen separately
        /// from the property's value.
        /// </summary>
        void SetShowSplashScreenReadOnlyAttribute(bool isReadOnly);
        bool Do2DCleanDuringStringConversion { get; set; }
    }
}
