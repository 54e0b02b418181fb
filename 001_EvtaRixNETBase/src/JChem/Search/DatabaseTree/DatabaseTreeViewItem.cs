/*
 * Tree node for a database connection that loads its schema lazily. The first time the node is
 * selected with a FillSchema handler attached, it raises FillSchema with its connection pair and
 * marks the schema as filled, so later selections raise nothing.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;

    public class DatabaseTreeViewItem : BindableTreeViewItem, IDataBaseTreeViewItem
    {
        public event FillSchemaDelegate FillSchema;
        public delegate void FillSchemaDelegate(DatabaseTreeViewItem sender, SchemaEventArgs e);

        private ConnectionInfoDatabasePair _connection;
        private bool _tableFilled;

        public ConnectionInfoDatabasePair Connection
        {
            get
            {
                return _connection;
            }
        }

        public DatabaseTreeViewItem(ConnectionInfoDatabasePair connection)
        {
            _connection = connection.CheckNull();            
            _imageIndex = 0;
        }

        /// <summary>
        /// The label is the connection info's Name.
        /// </summary>
        public override string ToString()
        {
            return _connection.ConnectionInfo.Name;
        }

        /// <summary>
        /// Deselecting never raises the event. If no handler is attached at the first selection,
        /// the flag stays false and the next selection tries again.
        /// </summary>
        public override bool Selected
        {
            get
            {
                return base.Selected;
            }
            set
            {
                base.Selected = value;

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
    }
}
