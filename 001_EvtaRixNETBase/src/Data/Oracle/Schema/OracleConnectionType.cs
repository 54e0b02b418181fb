namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    /// <summary>
    /// Specifies the type of the connection of Oracle data base.
    /// </summary>
    public enum OracleConnectionType
    {
        /// <summary>
        /// The type is basic.
        /// </summary>
        Basic,
        /// <summary>
        /// The type is TNS.
        /// </summary>
        TNS
    }
}
