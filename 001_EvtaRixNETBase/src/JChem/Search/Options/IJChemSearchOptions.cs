/*
 * Structure search options with a settable search type.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public interface IJChemSearchOptions : IStructureSearchOptions
    {
        JChemSearchTypes SearchType { get; set; }
    }
}
