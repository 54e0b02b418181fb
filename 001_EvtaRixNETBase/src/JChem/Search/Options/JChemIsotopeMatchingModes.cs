
/*
 * Isotope matching modes; Default is 0 and so the enum's default value.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options 
{
    public enum JChemIsotopeMatchingModes
    {
		Default,
		Exact,
		Ignore
    }	    
}
