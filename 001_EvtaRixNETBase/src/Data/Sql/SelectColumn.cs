using System;
using System.Text;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="ISelectColumn" /> interface.
    /// Provides the properties that are parts of a SELECT column clause.
    /// </summary>
    public class SelectColumn<T> : AbstractSqlElement<T>, ISelectColumn
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectColumn{T}"/> class.
        /// </summary>
        public SelectColumn()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectColumn{T}"/> class
        /// with the specified column name filter.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        public SelectColumn(string columnName)
            : this()
        {
            // The constructors set the fields directly, so no change notice is raised while the
            // object is being built.
            this.columnName = columnName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectColumn{T}"/> class
        /// with the specified table name and column name filters.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        public SelectColumn(string tableName, string columnName)
            : this(columnName)
        {
            this.tableName = tableName;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SelectColumn{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="alias">The alias of the column.</param>
        public SelectColumn(string tableName, string columnName, string alias)
            : this(tableName, columnName)
        {
            this.alias = alias;
        }

        #endregion

        #region Fields

        private string columnName;
        private string tableName;
        private string alias;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName
        {
            get
            {
                return columnName;
            }
            set
            {
                columnName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the table containing the column.
        /// </summary>
        /// <value>The name of the table containing the column.</value>
        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
            }
        }

        /// <summary>
        /// Gets or sets the alias of the column.
        /// </summary>
        /// <value>The alias of the column.</value>
        public string Alias
        {
            get
            {
                return this.alias;
            }
            set
            {
                this.alias = value;
                // Only Alias raises a change notice; setting the column or table names does not.
                OnPropertyChanged("Alias");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a string representing the SQL expression defined with the class.
        /// </summary>
        /// <returns>
        /// A string representing the SQL expression defined with the class.
        /// </returns>
        public override string Build()
        {
            if (!IsValid())
            {
                throw new InvalidOperationException("SQL statement is invalid.");
            }

            StringBuilder builder = new StringBuilder();
            // An alias that is null or empty is treated as absent.
            if (String.IsNullOrEmpty(alias))
            {
                // The column goes through the builder's name formatting but the table name is
                // written as is.
                builder.AppendFormat("{0}.{1}", tableName, SqlBuilder.GetColumnName(columnName));
            }
            else
            {
                builder.AppendFormat("{0}.{1} AS {2}", tableName, SqlBuilder.GetColumnName(columnName), alias);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="SelectColumn{T}"/> object is valid;
        /// otherwise, false if the <see cref="SelectColumn{T}"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            // Only the table name is checked. A null column name still passes and is handed to
            // GetColumnName as it is.
            if (tableName == null)
            {
                return false;
            }

            return true;
        }

        #endregion
    }

    /// <summary>
    /// Provides methods for building <see cref="ISelectColumn"/> objects.
    /// </summary>
    public static class SelectColumnHelper
    {
        #region Public Methods

        /// <summary>
        /// Creates an object that implements the <see cref="ISelectColumn"/> using the specified <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilder">ISqlBuilder implementing object that used to create a new <see cref="ISelectColumn"/> object.</param>
        /// <returns>A <see cref="ISelectColumn"/> based on the specified <see cref="ISqlBuilder"/> object.</returns>
        public static ISelectColumn CreateSelectColumn(ISqlBuilder sqlBuilder)
        {
            return CreateSelectColumn(sqlBuilder.CheckNull("sqlBuilder").GetType());
        }

        /// <summary>
        /// Creates an object that implements the <see cref="ISelectColumn"/> using the specified type that
        /// implements <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilderType">The type of the class that implements the <see cref="ISqlBuilder"/> interface.</param>
        /// <returns>A <see cref="ISelectColumn"/> object.</returns>
        public static ISelectColumn CreateSelectColumn(Type sqlBuilderType)
        {
            return SqlBuilderHelper.CreateInstance<ISelectColumn>(typeof(SelectColumn<>), sqlBuilderType);
        }

        #endregion
    }
}
