using System.Collections.Generic;
using System.Linq;
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.JChemExcel.Base.Result
{
    /// <summary>
    /// Base of the enumerators that read structure records from the cells of an
    /// <see cref="ExcelOutMapper"/>'s export range.
    /// </summary>
    public abstract class AbstractJChemExcelStructureRecordEnumerator : AbstractStructureRecordEnumerator
    {
        public ExcelOutMapper ExcelOutMapper { get; set; }

        public override int Current { get; protected set; }

        public override IEnumerable<StructureRecord> GetRecords()
        {
            return GetRowIndexRecords().Select(record => (StructureRecord)record.StructureRecord);
        }

        protected abstract IEnumerable<RowIndexStructureRecord> GetRowIndexRecords();

        /// <summary>
        /// Hidden rows are skipped unless the export options ask for them.
        /// </summary>
        protected bool ShouldExportRow(int rowIndex, int oneBasedArrayRowOffset)
        {
            return ExcelOutMapper.ExportHiddenRows || !ExcelOutMapper.ExcelCellGrid.IsRowHidden(rowIndex + oneBasedArrayRowOffset);
        }
    }
}
