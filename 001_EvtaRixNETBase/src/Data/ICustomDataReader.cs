namespace EvtaRix.NET.Base.Data
{
    using System.Data;

    /// <summary>
    /// A data reader whose current row can also be read by column name.
    /// </summary>
    public interface ICustomDataReader : IDataReader, INameDataRecord
    {
    }
}
