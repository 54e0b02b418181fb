namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// A database view; it is read like a table.
    /// </summary>
    public interface IView : ITable
    {
    }
}
