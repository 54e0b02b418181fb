/*
 * Database connection settings holding only the Oracle provider name string.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface IDatabaseConnectionSettings
    {
        
        string OracleProviderName { get; set; }
    }
}
