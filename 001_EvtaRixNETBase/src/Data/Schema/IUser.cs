/*
 * Identifies a user by a read-only integer ID and a name.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
    public interface IUser
    {
        int ID { get; }
        string Name { get; }
    }
}
