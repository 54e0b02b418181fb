/*
 * Holds the WHERE part of a SELECT as one top-level CompoundSqlConditions list that is created on
 * the first read of Conditions. Each added expression is wrapped in a CompoundSqlCondition that
 * carries its connector, and Build puts WHERE before the list's text.
 */
using System;
using System.Linq;
using EvtaRix.NET.Base.ExtensionMethods;
using System.Text;

namespace EvtaRix.NET.Base.Data.Sql
{
    public class WhereClause<T> : AbstractSqlElement<T>, IWhereClause
        where T : ISqlBuilder, new()
    {
        #region Constructors

        public WhereClause()
        {
        }
        #endregion

        #region Events
        public event EventHandler Changed;

        #endregion

        private CompoundSqlConditions conditions;

        #region Methods

        /// <summary>
        /// The connector defaults to AND. The first element's connector is never written, so
        /// AddExpression(a) and then AddExpression(OR, b) give "WHERE (a OR b)".
        /// </summary>
        public void AddExpression(ISqlExpression expression)
        {
            this.Conditions.Add(new CompoundSqlCondition<T>(expression));
        }

        public void AddExpression(LogicalCondition logicalCondition, ISqlExpression expression)
        {
            this.Conditions.Add(new CompoundSqlCondition<T>(logicalCondition, expression));
        }

        public CompoundSqlConditions Conditions
        {
            get
            {
                if (conditions == null)
                {
                    conditions = new CompoundSqlConditions();
                }

                return conditions;
            }
        }

        /// <summary>
        /// Forwards the given sender and arguments to the Changed subscribers, and does nothing
        /// when there are none.
        /// </summary>
        public void OnChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(sender, e);
            }
        }

        public override string Build()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("WHERE ");
            // Reads the field, not the Conditions property, so no list is created here.
            // SelectStatement calls this only after IsValid returns true.
            builder.Append(this.conditions.Build());
            return builder.ToString();
        }

        /// <summary>
        /// Stays false until Conditions has been read and holds at least one element.
        /// </summary>
        public override bool IsValid()
        {
            if (conditions == null)
            {
                return false;
            }

            if (!conditions.IsValid())
                return false;

            return true;
        }

        #endregion
    }
}
