/*
 * Builds a parenthesised run of conditions joined by each element's AND/OR connector, and can
 * itself be an element of another such list, which nests the parentheses. Build writes the first
 * element without its connector and each later one with it. Elements that are lists go through a
 * separate overload from plain conditions. IsValid only checks that the list is non-empty.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Sql
{
    public class CompoundSqlConditions :
        List<ICompoundSqlCondition>,
        ICompoundSqlCondition
    {
        /// <summary>
        /// The connector an enclosing list writes before this list when it is not that list's first
        /// element.
        /// </summary>
        private LogicalCondition logicalCondition;

        public CompoundSqlConditions()
            : this(LogicalCondition.AND)
        {
        }

        public CompoundSqlConditions(LogicalCondition logicalCondition)
        {
            this.logicalCondition = logicalCondition;
        }

        public LogicalCondition LogicalCondition
        {
            get
            {
                return logicalCondition;
            }
            set
            {
                logicalCondition = value;
            }
        }

        /// <summary>
        /// Any value other than AND or OR gives an empty connector.
        /// </summary>
        private string BuildCondition()
        {
            switch (logicalCondition)
            {
                case LogicalCondition.AND:
                    return "AND";
                case LogicalCondition.OR:
                    return "OR";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// This is the same text as Build, because a list's own text never includes its connector;
        /// the enclosing list adds it.
        /// </summary>
        public string BuildWithoutCondition()
        {
            return Build();
        }

        private void BuildConditions(System.Text.StringBuilder builder)
        {
            for (int i = 0; i < Count; i++)
            {
                var condition = this[i];
                var compoundCondition = condition as CompoundSqlConditions;
                if (compoundCondition != null)
                {
                    // The cast picks the overload at compile time: nested groups go to the
                    // overload that writes the group's own operator, the others to the one that
                    // uses the element's own.
                    BuildCondition(i, compoundCondition, builder);
                }
                else
                {
                    BuildCondition(i, condition, builder);
                }
            }
        }

        /// <summary>
        /// For example, the elements "x = 1" (AND) and "y = 2" (OR) give "x = 1" and then " OR y =
        /// 2", since CompoundSqlCondition.Build puts its own connector in front.
        /// </summary>
        private void BuildCondition(int i, ICompoundSqlCondition condition, System.Text.StringBuilder builder)
        {
            if (i == 0)
            {
                builder.Append(condition.BuildWithoutCondition());
                return;
            }

            builder.Append(" ");
            builder.Append(condition.Build());
        }

        private void BuildCondition(int i, CompoundSqlConditions condition, System.Text.StringBuilder builder)
        {
            if (i == 0)
            {
                builder.Append(condition.Build());
                return;
            }

            builder.Append(" ");
            // The operator comes from the nested group's own LogicalCondition and not from this
            // list.
            builder.Append(condition.BuildCondition());
            builder.Append(" ");
            builder.Append(condition.Build());
        }

        public string Build()
        {
            var builder = new System.Text.StringBuilder();
            // A single element is written without parentheses. Zero elements give "()", and two or
            // more are wrapped, as in "(x = 1 OR y = 2)".
            if (Count == 1)
            {
                BuildConditions(builder);
            }
            else
            {
                builder.Append("(");
                BuildConditions(builder);
                builder.Append(")");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns true for any non-empty list; the elements themselves are not validated.
        /// </summary>
        public bool IsValid()
        {
            if (Count == 0)
            {
                return false;
            }

            return true;
        }
    }
}
