using System.Linq;
using System.Text;
using System.Collections.Generic;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Derives from <see cref="AbstractInExpression{T1, T2}" /> with integer elements.
    /// Provides the properties that are parts of a IN SQL expression that contains integers.
    /// </summary>
    public class NumberInExpression<T> : AbstractInExpression<T, int>
        where T : ISqlBuilder, new()
    {
        public NumberInExpression(string columnName, IEnumerable<int> elements)
            : base(columnName, elements)
        {
        }

        protected override void AppendElementString(StringBuilder builder, int i)
        {
            // Integers are written without quotes, using the current culture's number formatting.
            builder.Append(Elements.At(i).ToString());
        }
    }
}
