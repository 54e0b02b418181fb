using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using EvtaRix.NET.Base.JChem.Search.Options;

namespace EvtaRix.NET.Base.JChem.Search
{
    /// <summary>
    /// The state of a database search: the schema selection, the structure search methods the
    /// caller hands in and the selected one, its options, and the filter query.
    /// </summary>
    public class SearchModel : INotifyPropertyChanged
    {
        private readonly List<IStructureSearchMethod> _structureSearchMethods;
        private IStructureSearchMethod _selectedStructureSearchMethod;

        public SearchModel(IDatabaseSchemaModel databaseSchemaModel, IEnumerable<IStructureSearchMethod> structureSearchMethods)
        {
            DatabaseSchemaModel = databaseSchemaModel;
            _structureSearchMethods = new List<IStructureSearchMethod>(structureSearchMethods);
            FilterQueryModel = new FilterQueryModel();
            HitColoringOptions = new JChemHitColoringOptions();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IDatabaseSchemaModel DatabaseSchemaModel { get; private set; }

        public FilterQueryModel FilterQueryModel { get; private set; }

        public JChemHitColoringOptions HitColoringOptions { get; private set; }

        public IStructureSearchMethod SelectedStructureSearchMethod
        {
            get { return _selectedStructureSearchMethod; }
            set
            {
                _selectedStructureSearchMethod = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedStructureSearchMethod"));
                }
            }
        }

        public AbstractStructureSearchOptions StructureSearchOptions
        {
            get { return SelectedStructureSearchMethod == null ? null : SelectedStructureSearchMethod.StructureSearchOptions; }
        }

        /// <summary>
        /// The names of the methods that accept the selected table.
        /// </summary>
        public List<string> SearchMethodNamesForSelectedTable
        {
            get
            {
                var table = DatabaseSchemaModel.SelectedTable;
                return _structureSearchMethods.Where(x => table != null && x.AcceptsTable(table)).Select(x => x.SearchMethodName).ToList();
            }
        }

        public void SelectStructureSearchMethod(string searchMethodName)
        {
            SelectedStructureSearchMethod = _structureSearchMethods.First(x => x.SearchMethodName == searchMethodName);
        }
    }
}
