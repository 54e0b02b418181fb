/*
 * A form that exposes its ISearchView as read-only.
 */
namespace EvtaRix.NET.Base.JChem.Search
{
    public interface ISearchPreviewViewForm
    {        
        ISearchView SearchView { get; }
    }
}
