/*
 * Declares the JChemExcel application services as a subclass of ApplicationServices exposing five
 * settable service properties. These cover exception handling, settings, settings persistence,
 * Excel access and chemistry operations.
 */
using System.Runtime.CompilerServices;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.License;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Logger.Appenders;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Win;

namespace EvtaRix.JChemExcel.Base.Services {
    public class JChemExcelApplicationServices : ApplicationServices, IJChemExcelApplicationServices {
        /// <summary>
        /// These are plain auto-properties with public setters, so any caller can replace a service
        /// at any time, including with null.
        /// </summary>
        public IJChemExcelExceptionHandler JChemExcelExceptionHandler { get; set; }
        public IJChemExcelSettings Settings { get; set; }
        public ISettingsProvider SettingsProvider { get; set; }
        public IExcelApplicationAdapter ExcelAdapter { get; set; }
        public IChemistryServices ChemistryServices { get; set; }
    }
}
