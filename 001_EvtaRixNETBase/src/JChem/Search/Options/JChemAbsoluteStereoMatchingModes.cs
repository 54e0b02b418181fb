
/*
 * Absolute stereo matching modes; TableOption is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options 
{
    public enum JChemAbsoluteStereoMatchingModes
    {
		TableOption,
		ChiralFlag,
		AlwaysOn
    }	    
}
