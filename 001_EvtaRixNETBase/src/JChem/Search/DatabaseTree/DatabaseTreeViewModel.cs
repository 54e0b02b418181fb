namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using System.Collections.Generic;
    using System.Linq;
    using EvtaRix.NET.Base.Collections;
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.ExtensionMethods;

    /// <summary>
    /// The items of the database tree: a root item per connection provider, a database item per
    /// connection and, once its schema is filled, a table item per table. Each item's Parent is
    /// the item above it. Selecting an item updates the schema model's selection.
    /// </summary>
    public class DatabaseTreeViewModel
    {
        private const string FavouriteProperty = "IsFavourite";

        private readonly IDatabaseSchemaModel _model;
        private readonly IDatabaseTreeViewModelPresenter _presenter;
        private readonly List<IBindableTreeViewItem> _nodes = new List<IBindableTreeViewItem>();
        private readonly List<IDatabaseViewModelObserver> _observers = new List<IDatabaseViewModelObserver>();
        private bool _showOnlyFavourites;

        public DatabaseTreeViewModel(IDatabaseSchemaModel model, IDatabaseTreeViewModelPresenter presenter)
        {
            _model = model.CheckNull("model");
            _presenter = presenter.CheckNull("presenter");
            RefreshConnectionTree();
        }

        public IList<IBindableTreeViewItem> Nodes
        {
            get { return _nodes; }
        }

        public List<IDatabaseViewModelObserver> DatabaseViewModelObservers
        {
            get { return _observers; }
        }

        public IBindableTreeViewItem SelectedNode { get; set; }

        /// <summary>
        /// When set, only the favourite table items stay visible.
        /// </summary>
        public bool ShowOnlyFavourites
        {
            get { return _showOnlyFavourites; }
            set
            {
                _showOnlyFavourites = value;
                _nodes.OfType<TableTreeViewItem>().ForEach(x => x.Visible = !value || x.IsFavourite);
            }
        }

        public void RefreshConnectionTree()
        {
            _nodes.Clear();
            foreach (var pair in _model.ConnectionInfoDatabasePairsByRoot)
            {
                var root = new ConnectionTreeViewItem(_model.AggregateConnectionInfoProvider.ConnectionInfoProvidersByKey[pair.Key], pair.Key);
                _nodes.Add(root);
                pair.Value.ForEach(x => AddDatabaseNode(root, x));
            }
        }

        public DatabaseTreeViewItem GetDBNode(ConnectionInfoDatabasePair cidp)
        {
            return _nodes.OfType<DatabaseTreeViewItem>().First(x => x.Connection == cidp);
        }

        public void DeleteDBNode(ConnectionInfoDatabasePair cidp)
        {
            var node = GetDBNode(cidp);
            _nodes.RemoveAll(x => x == node || x.Parent == node);
        }

        /// <summary>
        /// Keeps the item's favourite mark on its table.
        /// </summary>
        public void SaveFavourite(TableTreeViewItem node)
        {
            node.Table.AdditionalProperties[FavouriteProperty] = node.IsFavourite;
        }

        private void AddDatabaseNode(ConnectionTreeViewItem root, ConnectionInfoDatabasePair cidp)
        {
            var node = new DatabaseTreeViewItem(cidp) { Parent = root };
            node.FillSchema += (sender, e) =>
            {
                _presenter.FillSchema(e.ConnectionDBPair);
                AddTableNodes(sender);
            };
            node.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Selected" && node.Selected)
                {
                    _model.DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair = cidp;
                    _observers.ForEach(x => x.SelectedConnectionInfoDatabasePairChanged());
                }
            };
            _nodes.Add(node);
        }

        private void AddTableNodes(DatabaseTreeViewItem databaseNode)
        {
            foreach (var table in databaseNode.Connection.Database.Tables.Values)
            {
                object favourite;
                var node = new TableTreeViewItem(table, TableCheckChanged) { Parent = databaseNode };
                node.IsFavourite = table.AdditionalProperties.TryGetValue(FavouriteProperty, out favourite) && (bool)favourite;
                node.Visible = !_showOnlyFavourites || node.IsFavourite;
                _nodes.Add(node);
            }
        }

        private void TableCheckChanged(TableTreeViewItem sender, TableItemCheckChangeEventArgs e)
        {
            if (sender.Selected)
            {
                _model.DatabaseSchemaModelSelection.SelectedTable = e.Table;
                _model.DatabaseSchemaModelSelection.SelectedColumns.Clear();
                _observers.ForEach(x => x.SelectedTableChanged());
            }
        }
    }
}
