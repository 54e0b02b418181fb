/*
 * Callback that takes a data provider with a connection and a database;
 * IStructureSearchMethod.FillAdditionalInfoForDatabase matches its signature.
 */
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.JChem.Search
{
    public delegate void FillAdditionalInfoForDatabaseAction(IAdoNetDataProviderWithConnection dataProvider, 
                                                             IDatabase database);
}
