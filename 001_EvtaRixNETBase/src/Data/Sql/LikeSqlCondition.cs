using System;
using System.Collections.Generic;

using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Exceptions;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Lists the display names the LIKE variants are chosen by. In the list form each name is both
    /// key and shown text, so it can sit beside the comparison operators in GetSqlFunctions.
    /// </summary>
    public static class LikeSqlConditionDescriptor
    {
        private static Dictionary<string, LikeSqlConditionType> likeSqlConditionTypeNames;

        private static List<KeyValuePair<string, string>> likeSqlConditionTypes;

        static LikeSqlConditionDescriptor()
        {
            likeSqlConditionTypeNames = new Dictionary<string, LikeSqlConditionType>();
            likeSqlConditionTypeNames.Add("Like", LikeSqlConditionType.Like);
            likeSqlConditionTypeNames.Add("Starts with", LikeSqlConditionType.StartsWith);
            likeSqlConditionTypeNames.Add("Ends with", LikeSqlConditionType.EndsWith);
            likeSqlConditionTypeNames.Add("Contains", LikeSqlConditionType.Contains);

            likeSqlConditionTypes = new List<KeyValuePair<string, string>>();
            likeSqlConditionTypes.Add(new KeyValuePair<string, string>("Like", "Like"));
            likeSqlConditionTypes.Add(new KeyValuePair<string, string>("Starts with", "Starts with"));
            likeSqlConditionTypes.Add(new KeyValuePair<string, string>("Ends with", "Ends with"));
            likeSqlConditionTypes.Add(new KeyValuePair<string, string>("Contains", "Contains"));
        }

        public static Dictionary<string, LikeSqlConditionType> LikeSqlConditionTypeNames
        {
            get
            {
                return likeSqlConditionTypeNames;
            }
        }

        public static List<KeyValuePair<string, string>> LikeSqlConditionTypes
        {
            get
            {
                return likeSqlConditionTypes;
            }
        }
    }

    /// <summary>
    /// Implements the <see cref="ILikeSqlCondition" /> interface.
    /// Provides the properties that are parts of a LIKE SQL expression.
    /// </summary>
    public class LikeSqlCondition<T> : SqlCondition<T>, ILikeSqlCondition
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LikeSqlCondition{T}"/> class.
        /// </summary>
        public LikeSqlCondition()
        {
            // The SQL operator is always LIKE; the variant is stored apart and only changes how
            // the value is wrapped.
            Op = OPERATOR_NAME;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LikeSqlCondition{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="opDisplayName">The display name of the operator (i.e. 'Starts with' instead of 'LIKE')</param>
        /// <param name="value">The string value of the condition.</param>
        public LikeSqlCondition(string columnName, string opDisplayName, string value)
            : base(columnName, OPERATOR_NAME, value)
        {
            // The setter throws for any name not in the descriptor, so an unknown display name
            // fails here at construction.
            OperatorDisplayName = opDisplayName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LikeSqlCondition{T}"/> class
        /// with the specified parameters.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <param name="columnName">The name of the column.</param>
        /// <param name="opDisplayName">The display name of the operator (i.e. 'Starts with' instead of 'LIKE')</param>
        /// <param name="value">The string value of the condition.</param>
        public LikeSqlCondition(string tableName, string columnName, string opDisplayName, string value)
            : base(tableName, columnName, OPERATOR_NAME, value)
        {
            OperatorDisplayName = opDisplayName;
        }

        #endregion

        #region Constants

        private const string ANY_CHARACTER = "%";

        private const string OPERATOR_NAME = "LIKE";

        #endregion

        #region Fields

        private LikeSqlConditionType conditionType;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the comparison operator display name.
        /// </summary>
        /// <value>The operator display name.</value>
        public string OperatorDisplayName
        {
            get
            {
                // A reverse lookup through the dictionary; it stays correct only while each type
                // appears once as a value.
                foreach (string key in LikeSqlConditionDescriptor.LikeSqlConditionTypeNames.Keys)
                {
                    if (LikeSqlConditionDescriptor.LikeSqlConditionTypeNames[key] == conditionType)
                    {
                        return key;
                    }
                }
                return null;
            }
            set
            {
                // Null or empty is rejected before the lookup, which matches names exactly and is
                // case-sensitive.
                value.CheckNullOrEmpty("OperatorDisplayName");

                foreach (string key in LikeSqlConditionDescriptor.LikeSqlConditionTypeNames.Keys)
                {
                    if (value == key)
                    {
                        conditionType = LikeSqlConditionDescriptor.LikeSqlConditionTypeNames[key];
                        return;
                    }
                }

                // Reached only when no descriptor name matches, so conditionType keeps its
                // previous value.
                throw new ArgumentEldetorException("OperatorDisplayName");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Formats the value of the condition.
        /// </summary>
        /// <param name="value">The condition value wanted to be formatted.</param>
        /// <returns>The formatted value.</returns>
        protected override string FormatValue(string value)
        {
            // The wildcards are added before quoting. Any % or _ already in the value is left as
            // is and still acts as a LIKE wildcard: for Contains, "ab" becomes '%ab%'.
            switch (conditionType)
            {
                case LikeSqlConditionType.Like:
                    return EncloseInApostrophes(value);
                case LikeSqlConditionType.Contains:
                    return EncloseInApostrophes(ANY_CHARACTER + value + ANY_CHARACTER);
                case LikeSqlConditionType.StartsWith:
                    return EncloseInApostrophes(value + ANY_CHARACTER);
                case LikeSqlConditionType.EndsWith:
                    return EncloseInApostrophes(ANY_CHARACTER + value);
                default:
                    // A freshly made condition whose display name was never set holds the enum
                    // default and ends up here.
                    return EncloseInApostrophes(value);
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides methods for building <see cref="ILikeSqlCondition"/> objects.
    /// </summary>
    public static class LikeSqlConditionHelper
    {
        #region Public Methods

        /// <summary>
        /// Creates an object that implements the <see cref="ILikeSqlCondition"/> using the specified <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilder">ISqlBuilder implementing object that used to create a new <see cref="ILikeSqlCondition"/> object.</param>
        /// <returns>A <see cref="ILikeSqlCondition"/> based on the specified <see cref="ISqlBuilder"/> object.</returns>
        public static ILikeSqlCondition CreateLikeSqlCondition(ISqlBuilder sqlBuilder)
        {
            return CreateLikeSqlCondition(sqlBuilder.CheckNull("sqlBuilder").GetType());
        }

        /// <summary>
        /// Creates an object that implements the <see cref="ILikeSqlCondition"/> using the specified type that
        /// implements <see cref="ISqlBuilder"/>.
        /// </summary>
        /// <param name="sqlBuilderType">The type of the class that implements the <see cref="ISqlBuilder"/> interface.</param>
        /// <returns>A <see cref="ILikeSqlCondition"/> object.</returns>
        public static ILikeSqlCondition CreateLikeSqlCondition(Type sqlBuilderType)
        {
            // The condition type is closed over the builder's runtime type, so the builder class
            // needs a public parameterless constructor to satisfy the new() constraint.
            return SqlBuilderHelper.CreateInstance<ILikeSqlCondition>(typeof(LikeSqlCondition<>), sqlBuilderType);
        }

        #endregion
    }
}
