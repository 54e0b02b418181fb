/*
 * Presenter between a database tree view and an IDatabaseSchemaModel. Setting Model builds a new
 * DatabaseTreeViewModel and hands it to the view, so Model must be set before the tree, selection
 * or connection members are used. Adding and editing a connection run a connection form resolved
 * from the service locator and write to the model only on OK. Deleting asks the user to confirm,
 * then removes the pair from the model and from the tree. Schemas load lazily: a database, or an
 * Oracle user database cached per user, is filled only while it has no tables, with a wait cursor
 * shown meanwhile.
 */
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.JChem.Search.Connection;
using EvtaRix.NET.Base.ViewModel.Tree;
using EvtaRix.NET.Base.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    /// <summary>
    /// Implementation of the IDatabaseTreeViewModelPresenter
    /// </summary>
    public class DatabaseTreeViewModelPresenter : IDatabaseTreeViewModelPresenter
    {
        private readonly IDatabaseTreeViewModelView _view;
        private readonly IExceptionHandler _exceptionHandler;
        private DatabaseTreeViewModel _databaseTreeViewModel;
        /// <summary>
        /// Keeps one OracleUserDatabase per user, so later requests reuse the object whose schema
        /// is already filled, and the empty-table check skips the reload. Lookups depend on IUser's
        /// equality.
        /// </summary>
        private readonly Dictionary<IUser, OracleUserDatabase> _userDBCache = new Dictionary<IUser, OracleUserDatabase>();

        /// <summary>
        /// Retrieves the selected node in the database tree.
        /// </summary>
        public IBindableTreeViewItem SelectedNode
        {
            // Before Model has been set, _databaseTreeViewModel is null and both accessors throw
            // NullReferenceException.
            get { return _databaseTreeViewModel.SelectedNode; }
            set { _databaseTreeViewModel.SelectedNode = value; }
        }

        /// <summary>
        /// Initialize the DatabaseTreeViewModelPresenter
        /// </summary>
        /// <param name="view">The IDatabaseTreeViewModelView interface object that the DatabaseTreeViewModelPresenter uses</param>
        /// <param name="exceptionHandler">The handler that reports exceptions</param>
        public DatabaseTreeViewModelPresenter(IDatabaseTreeViewModelView view, IExceptionHandler exceptionHandler)
        {
            _view = view.CheckNull("view");
            _exceptionHandler = exceptionHandler.CheckNull("exceptionHandler");
            // The view receives the presenter before any model exists; the tree view model reaches
            // the view only when Model is set.
            _view.InitView(this);
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        public IDatabaseTreeViewModelView View
        {
            get { return _view; }
        }

        #region Properties

        /// <summary>
        /// The DatabaseTreeViewModel
        /// </summary>
        public DatabaseTreeViewModel DatabaseTreeViewModel
        {
            get { return _databaseTreeViewModel; }
        }

        private IDatabaseSchemaModel model;
        /// <summary>
        /// Gets and Sets the model
        /// </summary>
        public IDatabaseSchemaModel Model
        {
            get { return model; }
            set
            {
                model = value;
                // Each assignment replaces the tree view model with one built from the new model,
                // and the view is initialized again with it.
                _databaseTreeViewModel = new DatabaseTreeViewModel(value, this);
                _view.Initialize(DatabaseTreeViewModel);
            }
        }

        #endregion

        #region IDatabaseTreeViewModelPresenter Members

        /// <summary>
        /// Fills the database schema of the actual database and 
        /// obtains the content of the database under the currently 
        /// selected DatabaseTreeViewItem.
        /// </summary>
        /// <param name="cidp">The current pair containing the connection and actual database.</param>
        public void FillSchema(ConnectionInfoDatabasePair cidp)
        {
            View.SetCursor(CursorType.Wait);
            if (cidp == null) throw new ArgumentNullException("cidp");
            try
            {
                // The schema is fetched only when the database has no tables yet, so repeated
                // calls for the same pair do nothing once it is filled.
                if (cidp.Database.Tables.Count == 0)
                {
                    if (cidp.ConnectionInfo.AuthenticationNeeded)
                    {
                        // If the credential request returns false, the method returns without
                        // loading, and finally still restores the default cursor.
                        if (!_view.RequestCredentials(cidp.ConnectionInfo))
                            return;
                    }
                    Model.FillSchema(cidp);
                }
            }
            catch (OpenDatabaseConnectionEldetorException ex)
            {
                StringBuilder messageBuilder = new StringBuilder();
                messageBuilder.AppendLine(ex.Message);
                messageBuilder.AppendLine("Could not retrieve schema for database");
                _exceptionHandler.HandleException(messageBuilder.ToString(), ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                View.SetCursor(CursorType.Default);
            }
        }

        public void AddConnection(string key)
        {
            //Show connection dialog
            ConnectionFormPresenter connectionFormPresenter = UnityContainerServiceRegistryLocator.Instance.GetInstance<ConnectionFormPresenter>();
            connectionFormPresenter.SetSpecificConnectionPresenters();
            if (connectionFormPresenter.ViewForm.ShowAsDialog() == DialogResponse.OK)
            {
                // OK with no ConnectionInfo leaves the model untouched.
                if (connectionFormPresenter.ConnectionInfo == null) return;
                Model.AddConnectionInfo(key, connectionFormPresenter.ConnectionInfo);
                // The tree is rebuilt so the new connection appears under its root key.
                RefreshConnectionTree();
            }
        }

        public void EditConnection(ConnectionInfoDatabasePair cidp, string rootKey)
        {
            try
            {
                ConnectionFormPresenter connectionFormPresenter = UnityContainerServiceRegistryLocator.Instance.GetInstance<ConnectionFormPresenter>();
                connectionFormPresenter.SetConnectionInfo(cidp.ConnectionInfo);

                //Show connection dialog with new connection info.
                if (connectionFormPresenter.ViewForm.ShowAsDialog() == DialogResponse.OK)
                {
                    // The database takes the connection info's name. The pair is then stored, and
                    // the connection list is saved under rootKey.
                    cidp.Database.Name = cidp.ConnectionInfo.Name;
                    Model.EditConnectionInfo(cidp);
                    Model.SaveConnectionInfo(rootKey);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void DeleteConnection(ConnectionInfoDatabasePair cidp)
        {
            try
            {
                string message = String.Format("Are you sure you want to delete the connection '{0}'?", cidp.Database.Name);
                DialogResponse result = _view.ShowYesNoDialog(new DialogArguments(message, "Delete Connection"));

                if (result == DialogResponse.Yes)
                {
                    DatabaseTreeViewItem node = _databaseTreeViewModel.GetDBNode(cidp);
                    // The parent node's string form is the root key; AddConnection() uses the same
                    // rootItem.ToString() when adding, so removal finds the same group. The node
                    // is looked up before either removal because its parent is needed for the key.
                    string key = node.Parent.ToString();
                    Model.RemoveConnectionInfoDatabasePair(key, cidp);
                    _databaseTreeViewModel.DeleteDBNode(cidp);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void AddConnection()
        {
            try
            {
                // Acts only when a root ConnectionTreeViewItem is selected; any other selection
                // adds nothing.
                ConnectionTreeViewItem rootItem = _databaseTreeViewModel.SelectedNode as ConnectionTreeViewItem;
                if (rootItem != null)
                {
                    AddConnection(rootItem.ToString());
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void DeleteConnection()
        {
            // Selections that are not database nodes are ignored.
            DatabaseTreeViewItem node = (DatabaseTreeViewModel.SelectedNode as DatabaseTreeViewItem);
            if (node == null) return;
            try
            {
                DeleteConnection(node.Connection);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public IDatabase FillOracleUserDatabaseSchema(IUser user, ConnectionInfoDatabasePair connection)
        {
            try
            {
                View.SetCursor(CursorType.Wait);
                // For a user who was requested before, this returns the cached object, so the fill
                // below is skipped if its tables are already loaded.
                OracleUserDatabase userDatabase = GetUserDatabase(user);
                FillUserSchema(userDatabase, connection);
                return userDatabase.Database;
            }
            finally
            {
                View.SetCursor(CursorType.Default);
            }
        }

        private OracleUserDatabase GetUserDatabase(IUser user)
        {
            if (!_userDBCache.ContainsKey(user))
            {
                _userDBCache[user] = new OracleUserDatabase(user);
            }
            return _userDBCache[user];
        }
        public void FillUserSchema(OracleUserDatabase oracleUserDatabase, ConnectionInfoDatabasePair connectionInfoDatabasePair)
        {
            // The selection records which user database is current before the fill runs.
            Model.DatabaseSchemaModelSelection.SelectedUserDatabase = oracleUserDatabase;
            FillSchema(connectionInfoDatabasePair, oracleUserDatabase);
        }

        public void RefreshConnectionTree()
        {
            _databaseTreeViewModel.RefreshConnectionTree();
        }

        public void ShowOnlyFavourites()
        {
            // The view model flag and the view's favourite toggle are set together so they stay in
            // step.
            DatabaseTreeViewModel.ShowOnlyFavourites = true;
            View.SetFavourite(true);
        }

        public void ShowAll()
        {
            DatabaseTreeViewModel.ShowOnlyFavourites = false;
            View.SetFavourite(false);
        }

        public void SaveFavourite(TableTreeViewItem node)
        {
            _databaseTreeViewModel.SaveFavourite(node);
        }

        #endregion
        private void FillSchema(ConnectionInfoDatabasePair connectionInfoDatabasePair, OracleUserDatabase userDatabase)
        {
            if (userDatabase == null) throw new ArgumentNullException("userDatabase");
            View.SetCursor(CursorType.Wait);
            try
            {
                // This uses the same lazy rule as the public FillSchema, but with no credential
                // prompt and through the extended Oracle schema fill.
                if (userDatabase.Database.Tables.Count == 0)
                {
                    Model.FillExtendedOracleSchema(connectionInfoDatabasePair, userDatabase);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                View.SetCursor(CursorType.Default);
            }
        }
    }
}
