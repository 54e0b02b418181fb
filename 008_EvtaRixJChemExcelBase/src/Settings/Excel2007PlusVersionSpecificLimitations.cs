/*
 * Reports the fixed worksheet limits of 16384 columns by 1048576 rows, used for Excel 2007 and
 * later.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public class Excel2007PlusVersionSpecificLimitations : AbstractExcelVersionSpecificLimitations
    {
        public override int MaximumColumns => 16384;

        public override int MaximumRows => 1048576;
    }
}
