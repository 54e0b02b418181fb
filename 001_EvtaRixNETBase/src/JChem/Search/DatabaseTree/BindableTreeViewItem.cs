namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using System.ComponentModel;
    using EvtaRix.NET.Base.Collections;

    /// <summary>
    /// The base of the database tree items: each property change is told to the bound view.
    /// </summary>
    public abstract class BindableTreeViewItem : IBindableTreeViewItem
    {
        protected int _imageIndex;
        private IBindableTreeViewItem _parent;
        private bool _visible = true;
        private bool _expanded;
        private bool _selected;

        public event PropertyChangedEventHandler PropertyChanged;

        public IBindableTreeViewItem Parent
        {
            get { return _parent; }
            set { _parent = value; OnPropertyChanged("Parent"); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; OnPropertyChanged("ImageIndex"); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; OnPropertyChanged("Visible"); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; OnPropertyChanged("Expanded"); }
        }

        public virtual bool Selected
        {
            get { return _selected; }
            set { _selected = value; OnPropertyChanged("Selected"); }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
