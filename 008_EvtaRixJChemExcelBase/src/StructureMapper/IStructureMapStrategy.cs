/*
 * Contract for keeping track of which structures sit where in a workbook. Implementations record
 * structures under a workbook name. They later answer lookups either by a workbook range position
 * or by a structure hash within that workbook.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.StructureMapper
{
	public interface IStructureMapStrategy
	{
        /// <summary>
        /// The mapping overloads take a two-dimensional array, a flat array or a single structure,
        /// each scoped to one workbook name.
        /// </summary>
        void MapStructures(Structure[,] structures, string workbookName);
        void MapStructures(Structure[] structures, string workbookName);
        void MapStructure(Structure structure, string workbookName);

        /// <summary>
        /// Position-based lookups; IsStructureMappedIn lets a caller test a position before asking
        /// for its structure.
        /// </summary>
        Structure GetStructure(WorkbookRangeIndex workbookRangeIndex);
        bool IsStructureMappedIn(WorkbookRangeIndex workbookRangeIndex);
        /// <summary>
        /// Hash lookups are scoped to the given workbook, so the same hash may be checked per
        /// workbook.
        /// </summary>
        bool ContainsHash(string workbookName, string hash);

        Structure GetStructureByHash(string workbookName, string hash);

		IJChemExcelSettings Settings { get; set; }
	}
}
