/*
 * Event data for a schema fill request, carrying the connection and database pair for the handler
 * to load. Unlike the other event args here, the pair is stored without CheckNull, so it may be
 * null.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.ExtensionMethods;
    using System;

    public class SchemaEventArgs : EventArgs
    {
        private ConnectionInfoDatabasePair _connectionDBPair;

        public ConnectionInfoDatabasePair ConnectionDBPair
        {
            get
            {
                return _connectionDBPair;
            }
        }

        public SchemaEventArgs(ConnectionInfoDatabasePair connectionDBPair)
        {
            _connectionDBPair = connectionDBPair;
        }
    }
}
