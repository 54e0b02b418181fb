/*
 * Contract for an application-wide store of structures held in workbook structure sheets.
 * Workbooks are registered and unregistered through open and close calls. Structures are added per
 * workbook and retrieved by hash, singly or in batches. The sheet itself is reached through a
 * replaceable StructureSheetProvider.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
	public interface IApplicationStructureSheetStorage
	{
		IExcelApplicationAdapter ExcelAdapter { get; }
		IStructureSheetProvider StructureSheetProvider { set; get; }
		
		/// <summary>
		/// These calls bracket a workbook's presence in the store by name.
		/// </summary>
		void WorkbookOpen(string workbookName);
		void WorkbookClose(string workbookName);
		
		void AddStructure(string workbookName, Structure structure);
		void AddStructures(string workbookName, Structure[] structures);
		
		/// <summary>
		/// Overloads taking only a hash are not limited to one workbook, while those with
		/// workbookName restrict the lookup to that workbook.
		/// </summary>
		bool ContainsStructure(string hash);
		bool WorkbookContainsStructure(string workbookName, string hash);
		
		bool ContainsStructures(string workbookName);
		bool IsStructureSheetExists(string workbookName);
        
        Structure GetStructure(string hash);
        Structure[] GetStructures(string[] hashes);
        
        Structure GetStructure(string workbookName, string hash);
        Structure[] GetStructures(string workbookName, string[] hashes);
    }
}
