namespace EvtaRix.JChemExcel.Base.Result
{
    /// <summary>
    /// A structure record and the worksheet row it was read from.
    /// </summary>
    public class RowIndexStructureRecord
    {
        public RowIndexStructureRecord()
        {
            StructureRecord = new ExcelStructureRecord();
        }

        public int RowIndex { get; set; }

        public ExcelStructureRecord StructureRecord { get; private set; }
    }
}
