using System.Collections.Generic;

using System;
using EvtaRix.NET.Base.Collections;
using EvtaRix.NET.Base.ExtensionMethods;


namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents a table in a database.
    /// </summary>
    public class Table : ITable
    {
        private readonly IDatabase database;
        private readonly string name;

        private IDictionary<string, IColumn> columns;
        private IDictionary<string, IConstraint> constraints;
        private IDictionary<string, ITable> childTables;
        private IDictionary<string, ITable> parentTables;
        private IDictionary<string, IIndex> indexes;
        private IDictionary<string, object> additionalProperties;

        /// <summary>
        /// Constructs a <see cref="Table"/> object with the given properties.
        /// </summary>
        /// <param name="database">the database to which this table belongs eg. <see cref="Oracle.Schema.OracleDatabase"/>.</param>
        /// <param name="name">the name of the table.</param>
        public Table(IDatabase database, string name)
        {
            this.database = database.CheckNull("database");
            Owner = database.Owner;
            this.name = name.CheckNullOrEmpty("name");
        }

        /// <summary>Gets the database to which this table belongs.</summary>
        public IDatabase Database
        {
            get { return database; }
        }

        /// <summary>Gets the name of the table.</summary>
        public virtual string Name
        {
            get { return name; }
        }

        /// <summary>Gets the full name of the table (for example: Owner.Name).</summary>
        /// <remarks>
        /// The return value is built as follows: Owner + "." + Name.
        /// </remarks>
        public virtual string FullName
        {
            get
            {
                if (! string.IsNullOrEmpty(Owner))
                {
                    return string.Format("{0}.{1}", Owner, Name);
                }
                return Name;
            }
        }

        /// <summary>Gets or sets the owner of the table.</summary>
        public virtual string Owner { get; set; }

        /// <summary>Gets the column dictionary of the table.</summary>
        public virtual IDictionary<string, IColumn> Columns
        {
            get
            {
                if (columns == null)
                {
                    columns = new StringKeyedDictionary<IColumn>();
                }
                return columns;
            }
        }

        /// <summary>Gets all columns of this table.</summary>
        public virtual IEnumerable<IColumn> UserColumns
        {
            get { return Columns.Values; }
        }

        /// <summary>Gets the dictionary of the table constraints.</summary>
        public virtual IDictionary<string, IConstraint> Constraints
        {
            get
            {
                if (constraints == null)
                {
                    constraints = new StringKeyedDictionary<IConstraint>();
                }
                return constraints;
            }
        }

        /// <summary>Gets the dictionary with the child tables of this table.</summary>
        public virtual IDictionary<string, ITable> ChildTables
        {
            get
            {
                if (childTables == null)
                {
                    childTables = new StringKeyedDictionary<ITable>();
                }
                return childTables;
            }
        }

        /// <summary>Gets the dictionary with the parent tables of this table.</summary>
        public virtual IDictionary<string, ITable> ParentTables
        {
            get
            {
                if (parentTables == null)
                {
                    parentTables = new StringKeyedDictionary<ITable>();
                }
                return parentTables;
            }
        }

        /// <summary>Gets the index dictionary of this table.</summary>
        public virtual IDictionary<string, IIndex> Indexes
        {
            get
            {
                if (indexes == null)
                {
                    indexes = new StringKeyedDictionary<IIndex>();
                }
                return indexes;
            }
        }

        /// <summary>Gets a dictionary with additional properties and their values.</summary>
        public virtual IDictionary<string, object> AdditionalProperties
        {
            get
            {
                if (additionalProperties == null)
                {
                    additionalProperties = new StringKeyedDictionary<object>();
                }
                return additionalProperties;
            }
        }

        /// <summary>Returns the full name of the table with the encluded owner and table name apostrophes.</summary>
        /// <returns></returns>
        public string GetFullNameWithApostrophes()
        {
            if (string.IsNullOrEmpty(Owner))
            {
                return string.Format("{0}.{1}", this.Database.Name.EncloseInApostrophes(),
                    Name.EncloseInApostrophes());
            }
            return string.Format("{0}.{1}", Owner.ToUpper().EncloseInApostrophes(), Name.EncloseInApostrophes());
        }

        /// <summary>
        /// Computes the hash code.
        /// </summary>
        /// <returns>Hask code derived from the string representation.</returns>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(Owner))
            {
                return string.Format("{0}.{1}", this.Database.Name, Name);
            }
            return string.Format("{0}.{1}", Owner, Name);
        }
    }
}
