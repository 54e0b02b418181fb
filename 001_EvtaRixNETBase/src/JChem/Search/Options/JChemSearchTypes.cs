/*
 * Search types; Substructure is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public enum JChemSearchTypes
    {
        Substructure,
        Similarity,
        Full,
        Duplicate,
        Superstructure,
        FullFragment
    };
}
