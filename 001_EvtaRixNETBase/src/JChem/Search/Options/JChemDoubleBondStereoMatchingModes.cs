
/*
 * Double-bond stereo matching modes; None is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options 
{
    public enum JChemDoubleBondStereoMatchingModes
    {
		None,
		Marked,
		All
    }	    
}
