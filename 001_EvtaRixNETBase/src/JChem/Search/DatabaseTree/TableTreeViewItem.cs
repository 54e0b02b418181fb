/*
 * Tree node for a table, labelled with the table name. It uses image 4 when marked favourite and 1
 * otherwise, and reports every change of its Selected state through the callback given at
 * construction.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;

    public class TableTreeViewItem : BindableTreeViewItem
    {
        private ITable _table;
        private bool _isFavourite;

        public delegate void TableItemCheckChangeDelegate(TableTreeViewItem sender, TableItemCheckChangeEventArgs e);

        private TableItemCheckChangeDelegate _tableCheckedChangedAction;

        public bool IsFavourite
        {
            get
            {
                return _isFavourite;
            }
            set
            {
                _isFavourite = value;
                // ImageIndex is assigned only when the index changes, so marking an item already
                // at 4 as favourite again does no reassignment.
                int imageIdx = value ? 4 : 1;
                if (_imageIndex != imageIdx)
                {
                    ImageIndex = imageIdx;
                }
            }
        }

        public ITable Table
        {
            get
            {
                return _table;
            }
        }

        public TableTreeViewItem(ITable table, TableItemCheckChangeDelegate tableCheckedChangedAction)
        {
            _table = table.CheckNull();
            _imageIndex = 1;
            _tableCheckedChangedAction = tableCheckedChangedAction;
        }

        public override string ToString()
        {
            return _table.Name;
        }

        public override bool Selected
        {
            get
            {
                return base.Selected;
            }

            // The callback runs after the base update, on selection and on deselection alike. The
            // constructor does not check the callback, so it must be non-null before Selected is
            // set.
            set
            {
                base.Selected = value;
                _tableCheckedChangedAction(this, new TableItemCheckChangeEventArgs(_table));
            }
        }
    }
}
