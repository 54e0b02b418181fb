/*
 * Lists the LIKE match styles with display descriptions; Like is 0 and so the default.
 */
using System.ComponentModel;

namespace EvtaRix.NET.Base.Data.Sql
{
    public enum LikeSqlConditionType
    {
        [Description("Like")]
        Like,
        [Description("Starts with")]
        StartsWith,
        [Description("Ends with")]
        EndsWith,
        [Description("Contains")]
        Contains
    }
}
