/*
 * Tree node for a database user under a connection, labelled with the user's name. It loads the
 * schema lazily like the database node: the first selection with a FillSchema handler attached
 * raises the event with the current connection pair, and later selections do not.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;

    public class DatabaseUserTreeViewItem : BindableTreeViewItem, IDataBaseTreeViewItem
    {         
        public event FillUserSchemaDelegate FillSchema;
        public delegate void FillUserSchemaDelegate(DatabaseUserTreeViewItem sender, SchemaEventArgs e);

        private IUser _user;
        ConnectionInfoDatabasePair _connection;

        private bool _tableFilled;

        public IUser User
        {
            get
            {
                return _user;
            }
        }

        public ConnectionInfoDatabasePair Connection
        {
            get
            {
                return _connection;
            }
        }

        public DatabaseUserTreeViewItem(IUser user, ConnectionInfoDatabasePair connection)
        {
            _user = user.CheckNull();
            _connection = connection.CheckNull();
        }

        /// <summary>
        /// Keeps the connection info but points the pair at the given database. The event carries
        /// whichever pair is current at the first successful selection, so a call after that has no
        /// effect on the schema fill.
        /// </summary>
        public void SetUserDatabase(IDatabase database)
        {
            _connection = new ConnectionInfoDatabasePair(_connection.ConnectionInfo, database);
        }

        public override bool Selected
        {
            get
            {
                return base.Selected;
            }

            set
            {
                base.Selected = value;
                // Without an attached handler the flag stays false, so the fill is tried again on
                // the next selection.
                if (value)
                {
                    if (!_tableFilled)
                    {
                        if (FillSchema != null)
                        {
                            FillSchema(this, new SchemaEventArgs(_connection));
                            _tableFilled = true;
                        }
                    }
                }
            }
        }

        public override string ToString()
        {
            return _user.Name;
        }
    }
}
