/*
 * Bundles the add-in's shared services in one container passed around the application. The
 * constructor forwards the file system, registry locator, exception handler and logger to
 * ApplicationServices. It validates the four JChemExcel-specific dependencies and stores them
 * together with the exception handler in typed properties.
 */
using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Services
{
    public class JChemExcelApplicationServices : ApplicationServices, IJChemExcelApplicationServices
    {
        #region Constructors
        public JChemExcelApplicationServices(IFileSystemProvider fileSystemProvider, IServiceRegistryLocator serviceRegistryLocator, IJChemExcelExceptionHandler exceptionHandler, ILogger logger, IJChemExcelSettings settings, ISettingsProvider settingsProvider, IExcelApplicationAdapter excelAdapter, IChemistryServices chemistryServices)
            : base(fileSystemProvider, serviceRegistryLocator, exceptionHandler, logger)
        {
            // The base constructor has already run when these checks start. They go in order, so
            // the first null argument is the one reported: if settings and excelAdapter are both
            // null, the exception names "settings".
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            if (settingsProvider == null)
            {
                throw new ArgumentNullException("settingsProvider");
            }
            if (excelAdapter == null)
            {
                throw new ArgumentNullException("excelAdapter");
            }
            if (chemistryServices == null)
            {
                throw new ArgumentNullException("chemistryServices");
            }
            // The exception handler given to the base constructor is also kept here under its
            // JChemExcel-specific interface, so callers can use the wider handler without casting.
            JChemExcelExceptionHandler = exceptionHandler;
            Settings = settings;
            SettingsProvider = settingsProvider;
            ExcelAdapter = excelAdapter;
            ChemistryServices = chemistryServices;
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// The setters are public, so the constructor's null checks only guarantee non-null values
        /// at construction time, not afterwards.
        /// </summary>
        public IJChemExcelExceptionHandler JChemExcelExceptionHandler { get; set; }
        public IJChemExcelSettings Settings { get; set; }
        public ISettingsProvider SettingsProvider { get; set; }
        public IExcelApplicationAdapter ExcelAdapter { get; set; }
        public IChemistryServices ChemistryServices { get; set; }
        #endregion
    }
}
