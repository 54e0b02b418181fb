/*
 * Holds one worksheet cell's index, formula, JCFunction, hidden flag and value. A cell counts as
 * empty only when it has neither a formula nor a value, and its text form prefers the formula over
 * the value.
 */
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class ExcelCell
    {
        public CellIndex CellIndex { get; set; }
        public string Formula { get; set; }
        public JCFunction JCFunction { get; set; }
        public bool Hidden { get; set; }
        public object Value { get; set; }

        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Formula))
                {
                    return false;
                }

                if (this.Value != null)
                {
                    return false;
                }

                return true;
            }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(this.Formula) ? this.Value.ToString() : Formula;
        }
    }
}
