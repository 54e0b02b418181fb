using System.Collections.Generic;
using EvtaRix.NET.Base.ExtensionMethods;
using System.Text;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Represents an SQL string that contains an SQL IN operator with string values.
    /// </summary>
    public class StringInExpression<T> : AbstractInExpression<T, string>
        where T : ISqlBuilder, new()
    {
        public StringInExpression(string columnName, IEnumerable<string> elements)
            : base(columnName, elements)
        {
        }

        protected override void AppendElementString(StringBuilder builder, int i)
        {
            var element = Elements.At(i);
            // Doubling each apostrophe keeps every element inside its own literal; an element of
            // O'Hara is written as 'O''Hara'.
            builder.AppendFormat("'{0}'", element == null ? null : element.Replace("'", "''"));
        }
    }
}
