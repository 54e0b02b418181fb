using EvtaRix.NET.Base.ExtensionMethods;


namespace EvtaRix.NET.Base.Data.Schema
{
    public abstract class AbstractSchemaProvider : ISchemaProvider
    {
        protected AbstractSchemaProvider()
        {

        }

        protected AbstractSchemaProvider(IDatabase database)
            : this()
        {
            Database = database.CheckNull("database");
        }

        public abstract void FillSchema();

        public virtual IDatabase Database { get; set; }

        public virtual IAdoNetDataProviderWithConnection DataProvider { get; set; }
    }
}
