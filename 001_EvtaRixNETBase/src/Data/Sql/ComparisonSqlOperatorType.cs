/*
 * Lists comparison operators, each with display text in a System.ComponentModel
 * DescriptionAttribute. Members take the values 0 to 5 in declaration order, so Equals is the
 * default value.
 */
using System.ComponentModel;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Data.Sql
{
    public enum ComparisonSqlOperatorType
    {
        [Description("Equals")]
        Equals,
        [Description("Less and greater")]
        LessAndGreater,
        [Description("Less")]
        Less,
        [Description("Less or equals")]
        LessOrEquals,
        [Description("Greater")]
        Greater,
        [Description("Greater or equals")]
        GreaterOrEquals
    }
}
