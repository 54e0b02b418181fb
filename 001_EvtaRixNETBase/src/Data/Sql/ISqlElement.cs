/*
 * Root of the SQL model: each element renders itself with Build and answers IsValid.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISqlElement
    {
        string Build();
        bool IsValid();
    }
}
