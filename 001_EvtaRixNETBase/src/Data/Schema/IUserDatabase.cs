/*
 * Pairs an IUser with an IDatabase; both are read-only.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
    public interface IUserDatabase
    {
        IUser User { get; }
        IDatabase Database { get; }
    }
}
