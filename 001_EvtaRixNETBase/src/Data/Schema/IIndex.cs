/*
 * Describes a database index by owner, name, index type, owning table and domain index type, and
 * keeps its columns in a dictionary keyed by string.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Schema
{
    public interface IIndex
    {
        string Owner { get; set; }
        string Name { get; set; }
        string IndexType { get; set; }
        string TableOwner { get; set; }
        string TableName { get; set; }
        string DomainIndexTypeOwner { get; set; }
        string DomainIndexTypeName { get; set; }

        IDictionary<string, IIndexColumn> Columns { get; }
    }
}
