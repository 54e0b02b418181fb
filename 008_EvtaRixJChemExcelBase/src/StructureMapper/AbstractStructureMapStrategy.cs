/*
 * Base for strategies that record which Structure belongs to a workbook range and look structures
 * up by range index or by workbook name and hash string. Every mapping and lookup method is left
 * to subclasses; the base only holds the settings, the Excel adapter and the hash provider they
 * share.
 */
#region

using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;

#endregion

using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Cryptography;

namespace EvtaRix.JChemExcel.Base.StructureMapper
{
    public abstract class AbstractStructureMapStrategy : IStructureMapStrategy
    {
        public abstract void MapStructures(Structure[,] structures, string workbookName);
        public abstract void MapStructures(Structure[] structures, string workbookName);
        public abstract void MapStructure(Structure structure, string workbookName);
        public abstract Structure GetStructure(WorkbookRangeIndex workbookRangeIndex);
        public abstract bool IsStructureMappedIn(WorkbookRangeIndex workbookRangeIndex);
        public abstract bool ContainsHash(string workbookName, string hash);
        public abstract Structure GetStructureByHash(string workbookName, string hash);
        /// <summary>
        /// These three dependencies have public setters and can be replaced after construction, so
        /// subclasses see whatever instance is current when they read them.
        /// </summary>
        public IJChemExcelSettings Settings { get; set; }
        public IExcelApplicationAdapter ExcelApplicationAdapter { get; set; }

        public IHashProvider HashProvider { get; set; }


        /// <summary>
        /// Stores the arguments as given without null checks, so a null dependency only fails when
        /// a subclass first uses it.
        /// </summary>
        protected AbstractStructureMapStrategy
            (IJChemExcelSettings settings, IExcelApplicationAdapter excelApplicationAdapter, IHashProvider hashProvider)
        {
            Settings = settings;
            ExcelApplicationAdapter = excelApplicationAdapter;
            HashProvider = hashProvider;
        }
    }
}
