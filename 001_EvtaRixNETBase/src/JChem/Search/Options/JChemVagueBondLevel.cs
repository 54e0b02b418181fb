/*
 * Vague bond levels; Level1 is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public enum JChemVagueBondLevel
    {
        Level1,
        Level2, 
        Level3, 
        Level4
    }
}
