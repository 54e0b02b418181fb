using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.JChemExcel.Base.Result
{
    /// <summary>
    /// A structure record read from worksheet cells, with the structure function of its cell.
    /// </summary>
    public class ExcelStructureRecord : StructureRecord
    {
        public JCFunction JCFunction { get; set; }
    }
}
