/*
 * A search run that can execute on a background worker and be disposed. SetSearchModel supplies
 * the query and GetResults yields record enumerators. LastResultCount is nullable, so null stands
 * for the lack of a count.
 */
using System;
using System.Collections.Generic;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.NET.Base.JChem.Search
{
    public interface ISearchSession : IBackgroundWorkerExecutable, IDisposable
    {
        void SetSearchModel(SearchModel model);
        IAdoNetDataProviderWithConnection Provider { get; }
        IEnumerable<IStructureRecordEnumerator> GetResults();
        int? LastResultCount { get; }
    }
}
