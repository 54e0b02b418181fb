/*
 * Import view tabs with explicit values 0 to 3, so an int tab index casts directly to a member.
 */
namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public enum ImportFromDatabaseTabPages
    {
        Query = 0,
        Columns = 1,
        Mapping = 2,
        Data = 3
    }
}
