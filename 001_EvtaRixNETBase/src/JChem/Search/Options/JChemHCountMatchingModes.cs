
/*
 * Hydrogen-count matching modes; Auto is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options 
{
    public enum JChemHCountMatchingModes
    {
        Auto,
        Equal,
        GreaterOrEqual
    }	    
}
