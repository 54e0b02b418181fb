using System;
using System.Text;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Implements the <see cref="IJoinCondition" /> interface.
    /// Provides the properties that are parts of a SQL join condition.
    /// </summary>
    public class JoinCondition<T> : AbstractSqlElement<T>, IJoinCondition
        where T : ISqlBuilder, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="JoinCondition{T}"/> class.
        /// </summary>
        public JoinCondition()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JoinCondition{T}"/> class with the specified parameters.
        /// </summary>
        /// <param name="leftTable">The left table of the join.</param>
        /// <param name="rightTable">The right table of the join.</param>
        /// <param name="leftColumns">The left columns of the join.</param>
        /// <param name="rightColumns">The right columns of the join.</param>
        public JoinCondition(
            string leftTable,
            string rightTable,
            string[] leftColumns,
            string[] rightColumns)
        {
            LeftTable = leftTable;
            RightTable = rightTable;
            LeftColumns = leftColumns;
            RightColumns = rightColumns;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the left table of the join.
        /// </summary>
        /// <value>The left table of the join.</value>
        public string LeftTable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the right table of the join.
        /// </summary>
        /// <value>The right table of the join.</value>
        public string RightTable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the left columns of the join.
        /// </summary>
        /// <value>The left columns of the join.</value>
        public string[] LeftColumns
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the right columns of the join.
        /// </summary>
        /// <value>The right columns of the join.</value>
        public string[] RightColumns
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a string representing the SQL expression defined with the class.
        /// </summary>
        /// <returns>
        /// A string representing the SQL expression defined with the class.
        /// </returns>
        /// <exception cref="InvalidOperationException"> Join condition is not valid.</exception>
        public override string Build()
        {
            // Build checks validity first because it indexes both column arrays in parallel;
            // arrays of different length would otherwise fail partway through or drop pairs.
            if (!IsValid())
            {
                throw new InvalidOperationException("Join condition is not valid.");
            }

            StringBuilder builder = new StringBuilder();

            // Only inner joins are written. Table and column names go in unchanged, without the
            // builder's column-name formatting.
            builder.AppendFormat("INNER JOIN {0} ON ", RightTable);
            for (int i = 0; i < LeftColumns.Length; i++)
            {
                if (i != 0)
                {
                    builder.Append(" AND ");
                }

                // Pairs match by position: columns {A, B} and {X, Y} give "L.A = R.X AND L.B =
                // R.Y".
                builder.AppendFormat("{0}.{1} = {2}.{3}", LeftTable, LeftColumns[i], RightTable, RightColumns[i]);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Called when the validating process of the object begins.
        /// </summary>
        /// <returns>
        /// true if the <see cref="JoinCondition{T}"/> object is valid;
        /// otherwise, false if the <see cref="JoinCondition{T}"/> object is not yet complete.
        /// </returns>
        public override bool IsValid()
        {
            if (String.IsNullOrEmpty(LeftTable))
            {
                return false;
            }

            if (String.IsNullOrEmpty(RightTable))
            {
                return false;
            }

            if (LeftColumns == null)
            {
                return false;
            }

            if (RightColumns == null)
            {
                return false;
            }

            if (LeftColumns.Length == 0)
            {
                return false;
            }

            if (RightColumns.Length == 0)
            {
                return false;
            }

            // The two arrays must be the same length because the loop pairs them index by index.
            if (LeftColumns.Length != RightColumns.Length)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
