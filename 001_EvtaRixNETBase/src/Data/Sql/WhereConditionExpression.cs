using System;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="IWhereConditionExpression" /> interface.
    /// Provides the properties that are the parts of a condition of WHERE clause in SQL queries.
    /// </summary>
    public class WhereConditionExpression<T> : SqlCondition<T>, IWhereConditionExpression
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WhereConditionExpression{T}"/> class.
        /// </summary>
        public WhereConditionExpression()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WhereConditionExpression{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The value.</param>
        /// <param name="isValueNumeric">If <c>true</c>, the value is numeric. If <c>false</c>, the value is text.</param>
        public WhereConditionExpression(string columnName, string op, string value, bool isValueNumeric)
            : base(columnName, op, value, isValueNumeric)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WhereConditionExpression{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The string value of the condition.</param>
        /// <param name="isValueNumeric">If <c>true</c>, the value is numeric. If <c>false</c>, the value is a string.</param>
        public WhereConditionExpression(string tableName, string columnName, string op, string value, bool isValueNumeric)
            : base(tableName, columnName, op, value, isValueNumeric)
        {
        }

        #endregion
    }

    /// <summary>
    /// Provides methods for building <see cref="IWhereConditionExpression"/> objects.
    /// </summary>
    public static class WhereConditionExpressionHelper
    {
        #region Public Methods

        /// <summary>
        /// Creates an object that implements the <see cref="IWhereConditionExpression"/> using the specified <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilder">ISqlBuilder implementing object that used to create a new <see cref="IWhereConditionExpression"/> object.</param>
        /// <returns>A <see cref="IWhereConditionExpression"/> based on the specified <see cref="ISqlBuilder"/> object.</returns>
        public static IWhereConditionExpression CreateWhereConditionExpression(ISqlBuilder sqlBuilder)
        {
            return CreateWhereConditionExpression(sqlBuilder.CheckNull("sqlBuilder").GetType());
        }

        /// <summary>
        /// Creates an object that implements the <see cref="IWhereConditionExpression"/> using the specified type that
        /// implements <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilderType">The type of the class that implements the <see cref="ISqlBuilder"/> interface.</param>
        /// <returns>A <see cref="IWhereConditionExpression"/> object.</returns>
        public static IWhereConditionExpression CreateWhereConditionExpression(Type sqlBuilderType)
        {
            // The parameterless constructor is used, so the parts are set through the property
            // setters afterwards; those reject null or empty values.
            return SqlBuilderHelper.CreateInstance<IWhereConditionExpression>(typeof(WhereConditionExpression<>), sqlBuilderType);
        }
        #endregion
    }
}
