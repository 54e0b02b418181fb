/*
 * Reports the fixed worksheet limits of 256 columns by 65536 rows, used for Excel 2003 and
 * earlier.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public class Excel2003MinusVersionSpecificLimitations : AbstractExcelVersionSpecificLimitations
    {
        public override int MaximumColumns => 256;

        public override int MaximumRows => 65536;
    }
}
