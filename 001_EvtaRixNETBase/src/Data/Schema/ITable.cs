/*
 * Describes a table by owner and names, with its columns, constraints, indexes, parent tables and
 * child tables each in a dictionary keyed by string. Name and FullName are read-only here, while
 * Owner can be set.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Schema
{
    public interface ITable
    {
        IDatabase Database { get; }
        string Owner { get; set; }
        string Name { get; }
        string FullName { get; }
        IDictionary<string, IColumn> Columns { get; }
        IEnumerable<IColumn> UserColumns { get; }
        IDictionary<string, IConstraint> Constraints { get; }
        IDictionary<string, ITable> ChildTables { get; }
        IDictionary<string, ITable> ParentTables { get; }
        IDictionary<string, IIndex> Indexes { get; }
        /// <summary>
        /// Values of any type sit under string keys here, so a reader must cast what it fetches.
        /// </summary>
        IDictionary<string, object> AdditionalProperties { get; }

        string GetFullNameWithApostrophes();
    }
}
