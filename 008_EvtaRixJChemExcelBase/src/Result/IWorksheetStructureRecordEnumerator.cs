using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.JChemExcel.Base.Result
{
    /// <summary>
    /// Enumerates the structure records of the range that an <see cref="ExcelOutMapper"/> exports.
    /// </summary>
    public interface IWorksheetStructureRecordEnumerator : IStructureRecordEnumerator
    {
    }
}
