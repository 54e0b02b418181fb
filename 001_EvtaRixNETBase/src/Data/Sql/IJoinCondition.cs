/*
 * Describes a join between a left and a right table, with the left and right column names held in
 * separate arrays.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface IJoinCondition : ISqlElement
    {
        string LeftTable { get; set; }
        string RightTable { get; set; }
        string[] LeftColumns { get; set; }
        string[] RightColumns { get; set; }
    }
}
