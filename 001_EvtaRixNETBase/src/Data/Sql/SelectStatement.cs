using System;
using System.Collections.Generic;
using System.Text;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="ISelectStatement" /> interface.
    /// Provides the properties that are parts of a SQL SELECT statement.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(SelectColumn<EvtaRix.NET.Base.Data.Oracle.Sql.OracleSqlBuilder>))]
    public class SelectStatement<T> : AbstractSqlElement<T>, ISelectStatement
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectStatement{T}"/> class.
        /// </summary>
        public SelectStatement()
        {
            // Every collection and the WHERE clause is created up front, so Build can use them
            // without null checks.
            this.joinConditions = new List<IJoinCondition>();
            this.where = new WhereClause<T>();
            this.selectExpressions = new List<ISelectSqlExpression>();
        }

        #endregion

        #region Fields

        private List<ISelectSqlExpression> selectExpressions;
        private List<IJoinCondition> joinConditions;

        private string _tableName;
        private IWhereClause where;
        private IOrderByClause orderByClause;

        #endregion

        #region Properties

        public string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
                // The change notice is raised as "Table", which is not the property's name; a
                // listener has to subscribe to that exact string.
                OnPropertyChanged("Table");
            }
        }

        public void SelectCountAll()
        {
            // Each call adds one more COUNT(*) column, so calling it twice selects the count
            // twice.
            selectExpressions.Add(new PlainSqlFunctionExpression("COUNT(*)"));
        }

        public void SelectCountAllWithAlias(string alias)
        {
            var newSelectExpression = new PlainSqlFunctionExpression("COUNT(*)");
            newSelectExpression.Alias = alias;
            
            selectExpressions.Add(newSelectExpression);
        }

        public List<ISelectSqlExpression> SelectExpressions
        {
            get { return this.selectExpressions; }
        }

        /// <summary>
        /// Gets list of <see cref="IJoinCondition"/> objects that are parts of the SELECT clause.
        /// </summary>
        public List<IJoinCondition> JoinConditions
        {
            get
            {
                return this.joinConditions;
            }
        }

        /// <summary>
        /// Joins the table with the specified database table.
        /// </summary>
        /// <param name="rightTableName">Name of the table that the main table joins.</param>
        /// <param name="leftColumns">The columns of the left table to join.</param>
        /// <param name="rightColumns">The columns of the right table to join.</param>
        public void Join(string rightTableName, string[] leftColumns, string[] rightColumns)
        {
            // The left table is taken from TableName at the time of the call, so TableName has to
            // be set before calling Join; changing it later does not change joins already added.
            joinConditions.Add(new JoinCondition<T>(TableName, rightTableName, leftColumns, rightColumns));
        }

        public IWhereClause Where
        {
            get { return where; }
        }

        /// <summary>
        /// Gets an <see cref="IOrderByClause"/> used to order retrieved data.
        /// </summary>
        /// <value>The <see cref="IOrderByClause"/> used to order retrieved data.</value>
        public IOrderByClause OrderByClause
        {
            get
            {
                return this.orderByClause;
            }
        }

        public void OrderBy(string columnName)
        {
            // Each call replaces the earlier ordering, so only one sort column is kept.
            orderByClause = new OrderByClause<T>(columnName);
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
            StringBuilder builder = new StringBuilder();
            // The output looks like "SELECT\nA, \nB\nFROM T", with the comma before each line
            // break and the join, WHERE and ORDER BY parts each on a line of their own.
            builder.AppendFormat("SELECT");
            builder.AppendLine();
            for (int i = 0; i < selectExpressions.Count; i++)
            {
                builder.Append(selectExpressions[i].Build());
                if (i < selectExpressions.Count - 1)
                {
                    builder.Append(", ");
                }
                builder.AppendLine();
            }


            // Build does not call IsValid, so an empty select list or a missing table name still
            // produces text.
            builder.AppendFormat("FROM {0}", TableName);

            for (int i = 0; i < joinConditions.Count; i++)
            {
                builder.AppendLine();
                builder.Append(joinConditions[i].Build());
            }

            // The WHERE clause is written only when it has at least one condition, so an untouched
            // clause adds nothing.
            if (where.IsValid())
            {
                builder.AppendLine();
                builder.Append(where.Build());
            }

            if (orderByClause != null)
            {
                builder.AppendLine();
                builder.Append(orderByClause.Build());
            }

            return builder.ToString();
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="SelectStatement{T}"/> object is valid;
        /// otherwise, false if the <see cref="SelectStatement{T}"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            if (String.IsNullOrEmpty(TableName))
            {
                return false;
            }

            if (selectExpressions.Count == 0)
            {
                return false;
            }

            return true;
        }

        #endregion
    }

    /// <summary>
    /// Provides methods for building <see cref="ISelectStatement"/> objects.
    /// </summary>
    public static class SelectStatementHelper
    {
        #region Public Methods

        /// <summary>
        /// Creates an object that implements the <see cref="ISelectStatement"/> using the specified <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilder">ISqlBuilder implementing object that used to create a new <see cref="ISelectStatement"/> object.</param>
        /// <returns>A <see cref="ISelectStatement"/> based on the specified <see cref="ISqlBuilder"/> object.</returns>
        public static ISelectStatement CreateSelectStatement(ISqlBuilder sqlBuilder)
        {
            return CreateSelectStatement(sqlBuilder.CheckNull("sqlBuilder").GetType());
        }

        /// <summary>
        /// Creates an object that implements the <see cref="ISelectStatement"/> using the specified type that
        /// implements <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilderType">The type of the class that implements the <see cref="ISqlBuilder"/> interface.</param>
        /// <returns>A <see cref="ISelectStatement"/> object.</returns>
        public static ISelectStatement CreateSelectStatement(Type sqlBuilderType)
        {
            return SqlBuilderHelper.CreateInstance<ISelectStatement>(typeof(SelectStatement<>), sqlBuilderType);
        }

        #endregion
    }
}
