/*
 * Pairs a database with a data provider, and FillSchema takes no arguments, so these two
 * properties are its only declared inputs.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
    public interface ISchemaProvider
    {
        IDatabase Database { get; set; }
        IAdoNetDataProviderWithConnection DataProvider { get; set; }

        void FillSchema();
    }
}
