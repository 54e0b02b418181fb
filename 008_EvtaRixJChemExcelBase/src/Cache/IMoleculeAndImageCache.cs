/*
 * Declares a cache that maps cell drawing information in a named workbook to structure-and-cell
 * pairs, either for one cell or for an array. It exposes the settings, file-system provider and
 * structure-map strategy it works with. It also lets callers fetch and store structures for a
 * batch of hash strings in a named workbook.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Renderer;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Cache
{
	public interface IMoleculeAndImageCache
    {
		IJChemExcelSettings JChemExcelSettings
        {
		    get;
        }

        IFileSystemProvider FileProvider
        {
            get;
        }

        IStructureMapStrategy StructureMapper
        {
            get;
        }

        StructureCellInfoPair[] GetStructureCellInfoPairs(string workbookName, CellDrawingInfo[] cellDrawingInfos);

        StructureCellInfoPair GetStructureCellInfoPair(string workbookName, CellDrawingInfo cellDrawingInfo);

        void FetchAndStoreStructureByHash(string wbName, string[] hashes);
    }
}
