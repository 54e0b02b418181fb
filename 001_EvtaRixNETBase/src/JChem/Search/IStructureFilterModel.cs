/*
 * Exposes the search options and a property-grid view model, and lets callers raise a
 * property-changed notification by property name.
 */
using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.ViewModel;

namespace EvtaRix.NET.Base.JChem.Search
{
    public interface IStructureFilterModel
    {
        AbstractStructureSearchOptions StructureSearchOptions { get; }
        IPropertyGridViewModel PropertyGridViewModel { get; }

        void RaisePropertyChanged(string name);
    }
}
