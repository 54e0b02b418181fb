using System;
using System.ComponentModel;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// One field of an import template (FieldList): its name, display name and type, and whether
    /// it is the identity or the formula field. Changes are told to the list, which keeps each
    /// flag on one field only.
    /// </summary>
    [Serializable]
    public class FieldOption : INotifyPropertyChanged
    {
        private string name;
        private string displayName;
        private FieldOptionType type;
        private bool isIdentity;
        private bool isFormula;

        public FieldOption()
        {
        }

        public FieldOption(string name, string displayName, FieldOptionType type)
        {
            this.name = name;
            this.displayName = displayName;
            this.type = type;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged("Name"); }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; OnPropertyChanged("DisplayName"); }
        }

        public FieldOptionType Type
        {
            get { return type; }
            set { type = value; OnPropertyChanged("Type"); }
        }

        public bool IsIdentity
        {
            get { return isIdentity; }
            set { isIdentity = value; OnPropertyChanged("IsIdentity"); }
        }

        public bool IsFormula
        {
            get { return isFormula; }
            set { isFormula = value; OnPropertyChanged("IsFormula"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
