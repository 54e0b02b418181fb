/*
 * Signals that records could not be loaded, embedding the workbook name at the end of a fixed
 * English message.
 */
using EvtaRix.JChemExcel.Base.Exceptions; 

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
	public  class StructureRecordValuesLoadException : JChemExcelException
	{
		public StructureRecordValuesLoadException(string workbookName) : base("Records cannot be loaded from the specified wotkbook: " + workbookName)
		{
	    	
		}
	}
}
