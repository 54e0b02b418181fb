/*
 * Exposes the schema model's current selection (connection and database pair, table and columns)
 * as pass-through properties, and tells the tree view model's observers when a column is
 * unchecked. All selection state lives in the schema model's DatabaseSchemaModelSelection. This
 * class only holds references to that model and to the tree view model, and both are passed
 * through CheckNull at construction.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.ViewModel.Tree;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public class DatabaseTreeViewModelCheckSelectionStrategy
    {
        private readonly DatabaseTreeViewModel _databaseTreeViewModel;
        private readonly IDatabaseSchemaModel _databaseSchemaModel;

        public DatabaseTreeViewModelCheckSelectionStrategy(DatabaseTreeViewModel databaseTreeViewModel, IDatabaseSchemaModel databaseSchemaModel)
        {
            _databaseTreeViewModel = databaseTreeViewModel.CheckNull("databaseTreeViewModel");
            _databaseSchemaModel = databaseSchemaModel.CheckNull("databaseSchemaModel");
        }

        /// <summary>
        /// Notifies each registered observer of the tree view model that the selected column
        /// changed. The column and node arguments are not read, so observers must query the
        /// selection themselves.
        /// </summary>
        private void ColumnUnchecked(IColumn column, ITreeNode treeNode)
        {
            _databaseTreeViewModel.DatabaseViewModelObservers.ForEach(x => x.SelectedColumnChanged());
        }

        /// <summary>
        /// Reads and writes go straight to the schema model's selection, so a value set here is
        /// seen by every other holder of the same model.
        /// </summary>
        public ConnectionInfoDatabasePair SelectedConnectionInfoDatabasePair
        {
            get { return _databaseSchemaModel.DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair; }
            set
            {
                _databaseSchemaModel.DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair = value;
            }
        }

        public ITable SelectedTable
        {
            get { return _databaseSchemaModel.DatabaseSchemaModelSelection.SelectedTable; }
            set { _databaseSchemaModel.DatabaseSchemaModelSelection.SelectedTable = value; }
        }

        public IList<IColumn> SelectedColumns
        {
            get
            {
                return _databaseSchemaModel.DatabaseSchemaModelSelection.SelectedColumns;
            }
        }
    }
}
