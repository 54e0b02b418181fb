using System;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="ICompoundSqlCondition" /> interface.
    /// Provides the properties that are parts of a compound SQL condition.
    /// </summary>
    public class CompoundSqlCondition<T> : SqlCondition<T>, ICompoundSqlCondition
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// With no operator given the condition joins with AND.
        /// </summary>
        public CompoundSqlCondition(ISqlExpression expression)
            : this(LogicalCondition.AND, expression)
        {
        }

        public CompoundSqlCondition(LogicalCondition logicalCondition, ISqlExpression expression)
        {
            this.logicalCondition = logicalCondition;
            // A null expression is rejected here, so Build can call it without checking.
            this.expression = expression.CheckNull("expression");
        }

        #endregion

        #region Properties

        public LogicalCondition LogicalCondition
        {
            get
            {
                return this.logicalCondition;
            }
            set
            {
                this.logicalCondition = value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A value outside AND and OR yields an empty prefix, and Build then starts with a space.
        /// </summary>
        private string BuildCondition()
        {
            switch (this.logicalCondition)
            {
                case LogicalCondition.AND:
                    return "AND";
                case LogicalCondition.OR:
                    return "OR";
                default:
                    return String.Empty;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the condition without the logical condition, such as AND or OR operators.
        /// </summary>
        /// <returns>The condition without logical operators.</returns>
        public string BuildWithoutCondition()
        {
            return expression.Build();
        }

        /// <summary>
        /// Returns a string representing the SQL expression defined with the class.
        /// </summary>
        /// <returns>
        /// A string representing the SQL expression defined with the class.
        /// </returns>
        public override string Build()
        {
            var builder = new System.Text.StringBuilder();
            // The result is the operator, a space and the inner expression, as in "AND NAME =
            // 'X'". The list that holds this condition leaves the operator off when it comes
            // first.
            builder.AppendFormat("{0} {1}", BuildCondition(), BuildWithoutCondition());
            return builder.ToString();
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="ICompoundSqlCondition"/> object is valid;
        /// otherwise, false if the <see cref="ICompoundSqlCondition"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Fields

        private LogicalCondition logicalCondition;
        private ISqlExpression expression;

        #endregion
    }
}
