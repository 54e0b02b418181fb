using System;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="IOrderByClause" /> interface.
    /// Provides the properties that are parts of a SQL order-by clause.
    /// </summary>
    public class OrderByClause<T> : AbstractSqlElement<T>, IOrderByClause
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderByClause{T}"/> class.
        /// </summary>
        public OrderByClause()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderByClause{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        public OrderByClause(string columnName)
            : this()
        {
            ColumnName = columnName;
        }

        #endregion

        #region Fields

        private string columnName;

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
                columnName = value.CheckNullOrEmpty("ColumnName");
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
            // The column is written as given, without the builder's column-name formatting, and
            // the order always defaults to ascending.
            return String.Format("ORDER BY {0}", ColumnName);
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="OrderByClause{T}"/> object is valid;
        /// otherwise, false if the <see cref="OrderByClause{T}"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            // Since the setter rejects null and empty, only a clause never given a column fails
            // this check.
            if (!String.IsNullOrEmpty(ColumnName))
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
