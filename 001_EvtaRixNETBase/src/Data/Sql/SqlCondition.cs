using System;
using System.Globalization;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="ISqlCondition" /> interface.
    /// Provides the properties that are the parts of a simple condition of SQL queries.
    /// </summary>
    public abstract class SqlCondition<T> : SqlExpression<T>, ISqlCondition
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlCondition{T}"/> class.
        /// </summary>
        protected SqlCondition()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlCondition{T}"/> class with the specified parameters.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The value.</param>
        protected SqlCondition(string columnName, string op, string value)
            : this()
        {
            ColumnName = columnName;
            Op = op;
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlCondition{T}"/> class with the specified parameters.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The value.</param>
        /// <param name="isValueNumeric">If <c>true</c>, the value is numeric. If <c>false</c>, the value is text.</param>
        protected SqlCondition(string columnName, string op, string value, bool isValueNumeric)
            : this(columnName, op, value)
        {
            IsValueNumeric = isValueNumeric;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlCondition{T}"/> class with the specified parameters.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The value.</param>
        protected SqlCondition(string tableName, string columnName, string op, string value)
            : this(tableName, columnName, op, value, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlCondition{T}"/> class with the specified parameters.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="op">The comparison operator.</param>
        /// <param name="value">The string value of the condition.</param>
        /// <param name="isValueNumeric">If <c>true</c>, the value is numeric. If <c>false</c>, the value is a string.</param>
        protected SqlCondition(string tableName, string columnName, string op, string value, bool isValueNumeric)
            : this(columnName, op, value, isValueNumeric)
        {
            TableName = tableName;
        }

        #endregion

        #region Fields

        private string tableName;
        private string columnName;
        private string op;
        private string value;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value.CheckNullOrEmpty("TableName");
            }
        }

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

        /// <summary>
        /// Gets or sets the comparison operator.
        /// </summary>
        /// <value>The operator.</value>
        public string Op
        {
            get
            {
                return op;
            }
            set
            {
                op = value.CheckNullOrEmpty("Operator");
            }
        }

        /// <summary>
        /// Gets or sets the string value of the condition.
        /// </summary>
        /// <value>The string value of the condition.</value>
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value.CheckNullOrEmpty("Value");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the specified <see cref="SqlCondition{T}"/>'s value is numeric.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the <see cref="SqlCondition{T}"/> value is numeric; otherwise, <c>false</c>.
        /// </value>
        public bool IsValueNumeric { get; set; }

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
            // A table name can only be set to a non-empty value through the setter, so this branch
            // is skipped only when no table name was ever assigned; the column then stands
            // unqualified.
            if (!String.IsNullOrEmpty(TableName))
            {
                // Only the column passes through the builder's column-name formatting; the table
                // name and operator are written exactly as given.
                return String.Format("{0}.{1} {2} {3}", TableName, SqlBuilder.GetColumnName(ColumnName), Op, FormatValue(Value));
            }
            
            return String.Format("{0} {1} {2}", SqlBuilder.GetColumnName(ColumnName), Op, FormatValue(Value));
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="SqlCondition{T}"/> object is valid;
        /// otherwise, false if the <see cref="SqlCondition{T}"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            // The setters reject null and empty, so these checks fail only for a condition whose
            // parts were never assigned, as after the parameterless constructor.
            if (ColumnName == null)
            {
                return false;
            }

            if (Op == null)
            {
                return false;
            }

            if (Value == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Formats the value of the condition.
        /// </summary>
        /// <param name="value">The condition value wanted to be formatted.</param>
        /// <returns>The formatted value.</returns>
        protected virtual string FormatValue(string value)
        {
            // A value is written bare only when it is flagged numeric and also parses as a number;
            // anything else, even with the flag set, is quoted, so text never reaches the SQL
            // unquoted.
            if (IsValueNumeric && IsNumericLiteral(value))
            {
                // Trimming is needed because the parse allows leading and trailing white space, so
                // " 42 " is accepted and written as 42.
                return value.Trim();
            }
            else
            {
                return EncloseInApostrophes(value);
            }
        }

        /// <summary>
        /// Determines whether the specified string is a number written in invariant culture notation.
        /// </summary>
        /// <param name="value">The string wanted to be checked.</param>
        /// <returns><c>true</c> if the string is a number; otherwise, <c>false</c>.</returns>
        private static bool IsNumericLiteral(string value)
        {
            // The invariant culture fixes the decimal separator as a period, so "1.5" passes while
            // "1,5" fails and gets quoted. The float style also accepts a sign and an exponent, as
            // in "-2.5E3".
            decimal number;
            return value != null
                && decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// Encloses the specified string in apostrophes, doubling the apostrophes it contains.
        /// </summary>
        /// <param name="value">The string wanted to be enclosed.</param>
        /// <returns>The string enclosed in apostrophes.</returns>
        protected static string EncloseInApostrophes(string value)
        {
            // Doubling each apostrophe keeps the value inside a single literal: O'Brien becomes
            // 'O''Brien'.
            return String.Format("'{0}'", value == null ? null : value.Replace("'", "''"));
        }

        #endregion
    }
}
