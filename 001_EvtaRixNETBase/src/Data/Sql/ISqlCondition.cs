/*
 * Compares one table column with a value kept as text, through an operator string and an
 * IsValueNumeric flag.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISqlCondition : ISqlExpression
    {
        string TableName { get; set; }
        string ColumnName { get; set; }

        string Op { get; set; }
        /// <summary>
        /// Value is a string even for numbers, so IsValueNumeric is the only place that records the
        /// difference.
        /// </summary>
        string Value { get; set; }

        bool IsValueNumeric { get; set; }
    }
}
