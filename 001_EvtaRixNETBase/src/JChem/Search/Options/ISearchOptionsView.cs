/*
 * View for search options: it can be enabled, refreshes its options, shows an object passed to
 * SetSelectedObject, collapses a category by name and holds a molecule view and its presenter.
 */
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public interface ISearchOptionsView
    {
        ISearchOptionsViewObserver SearchOptionsPresenter { get; set; }
        bool Enabled { get; set; }
        void RefreshOptions();
        void SetSelectedObject(object obj);
        void CollapseCategory(string value);
        IMoleculeView MoleculeView { get; set; }
	}
}
