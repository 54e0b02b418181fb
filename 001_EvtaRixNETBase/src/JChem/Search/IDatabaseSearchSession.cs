/*
 * A search session with a settable table and column names and a read-only SearchModel; the model
 * itself arrives through the inherited SetSearchModel.
 */
using System;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.NET.Base.JChem.Search
{
    public interface IDatabaseSearchSession : ISearchSession, IBackgroundWorkerExecutable, IDisposable
    {
        SearchModel SearchModel { get; }
        String[] Columns { get; set; }
        ITable Table { get; set; }
    }
}
