/*
 * Signals a failed record load, building its message as the StructureMapperException resource
 * text, then ": ", then the caller's detail.
 */
using EvtaRix.JChemExcel.Base.Exceptions;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
	public class StructureRecordValuesLoadException : JChemExcelException
	{
		public StructureRecordValuesLoadException(string message) : base(Base.Resources.Exceptions.StructureMapperException + ": " + message) {
			
		}
	}
}
