/*
 * Worksheet search options that inherit every JChemSearchOptions setting and add none.
 */
using EvtaRix.NET.Base.JChem.Search.Options;

namespace EvtaRix.JChemExcel.Base.Search.Options
{
    public class WorksheetSearchOptions : JChemSearchOptions
    {
        public WorksheetSearchOptions()
        {
        }
    }
}
