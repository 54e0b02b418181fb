/*
 * Turns a search model into a list of property-grid rows: a synthetic row for choosing the
 * structure search method, followed by rows reflected from the model's structure search options
 * and hit coloring options. Reads and writes of the synthetic row go through the inherited
 * GetValue and SetValue events to the model, while each option row is built from a property
 * descriptor and its owning options object. When the selected method changes, through the grid or
 * the model's notification, the row list is cleared and rebuilt so option rows match the current
 * method.
 */
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EvtaRix.NET.Base.JChem.Search 
{
    public class SearchPropertyGridViewModel : PropertyDefinitionCustomTypeDescriptor, IPropertyGridViewModel
    {
        private SearchModel _model;
        /// <summary>
        /// Replaced on each build; starts as an empty list so it is not null when the constructor's
        /// build adds no option rows.
        /// </summary>
        private List<PropertyDefinition> _structureSearchOptionsPropertyDefinitions;
        private List<PropertyDefinition> _hitColoringOptionsPropertyDefinitions;

        public SearchPropertyGridViewModel(SearchModel searchModel )
        {
            if (searchModel == null) throw new ArgumentNullException("searchModel");

            _model = searchModel;
            _structureSearchOptionsPropertyDefinitions = new List<PropertyDefinition>();
            _model.PropertyChanged += new PropertyChangedEventHandler(model_PropertyChanged);
            GetValue += new PropertyDefinitionEventHandler(SearchPropertyGridViewModel_GetValue);
            SetValue += new PropertyDefinitionEventHandler(SearchPropertyGridViewModel_SetValue);

            Build();
        }

        /// <summary>
        /// Reacts only to the selected-method property; other model changes leave the rows
        /// untouched.
        /// </summary>
        void model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedStructureSearchMethod"))
                Rebuild();
        }

        public SearchModel Model { get { return _model; } }

        /// <summary>
        /// The method row is added first, so it heads the list ahead of the option rows.
        /// </summary>
        private void Build()
        {
            AddStructureSearchMethodNameForSelectedTable();
            AddStructureSearchOptionsDescriptors();
        }

        private void Rebuild()
        {
            // _properties is the inherited row list; clearing it first keeps rows from piling up
            // across rebuilds.
            _properties.Clear();
            Build();
        }

        private void AddStructureSearchOptionsDescriptors()
        {
            // Without search options, neither option rows nor hit coloring rows are added, leaving
            // only the method row.
            if (_model.StructureSearchOptions == null)
                return;

            PropertyDescriptorCollection searchOptionsDescriptors = TypeDescriptor.GetProperties(_model.StructureSearchOptions);
            _structureSearchOptionsPropertyDefinitions =
            (
                from PropertyDescriptor pd in searchOptionsDescriptors
                select new PropertyDefinition(pd, _model.StructureSearchOptions)
            ).ToList();
            _properties.AddRange(_structureSearchOptionsPropertyDefinitions);

            PropertyDescriptorCollection hitColoringDescriptors = TypeDescriptor.GetProperties(_model.HitColoringOptions);
            _hitColoringOptionsPropertyDefinitions =
            (
                from PropertyDescriptor pd in hitColoringDescriptors
                select new PropertyDefinition(pd, _model.HitColoringOptions)
            ).ToList();
            _properties.AddRange(_hitColoringOptionsPropertyDefinitions);           
        }

        private void AddStructureSearchMethodNameForSelectedTable()
        {
            PropertyDefinition pd = new PropertyDefinition
            (
                "StructureSearchMethodNameForSelectedTable",
                typeof (string), "General Search Options", "Structure Search Method", null
            );
            pd.DisplayName = "Structure Search Method";
            pd.TypeConverterType = typeof(PropertyDefinitionTypeConverter);
            // The drop-down choices are taken from the model's method names for the selected table
            // each time the list is built.
            pd.StandardValues = _model.SearchMethodNamesForSelectedTable;
            _properties.Add(pd);
        }

        void SearchPropertyGridViewModel_SetValue(object sender, PropertyDefinitionEventArgs e)
        {
            if (e.Property.Name.Equals("StructureSearchMethodNameForSelectedTable"))
            {
                _model.SelectStructureSearchMethod(e.Value.ToString());
                // Rebuild clears before adding, so the option rows appear once even when the
                // model has already raised the change notification.
                Rebuild();
            }
        }

        void SearchPropertyGridViewModel_GetValue(object sender, PropertyDefinitionEventArgs e)
        {
            if (e.Property.Name.Equals("StructureSearchMethodNameForSelectedTable"))
            {
                // With no method selected the row shows a null value instead of reading a name
                // from a missing method.
                if (_model.SelectedStructureSearchMethod == null)
                    e.Value = null;
                else
                    e.Value = _model.SelectedStructureSearchMethod.SearchMethodName;
            }

        }
    }
}
