/*
 * Holds the query structure and the target columns for the selected table, as one settable name
 * and a get-only list.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public interface IStructureSearchOptions
    {
        string QueryStructure { get; set; }
        string TargetColumnForSelectedTable { get; set; }
        List<string> TargetColumnsForSelectedTable { get;  }
    }
   
}
