
/*
 * Hit-coloring alignment choices; Off is 0 and so the default.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options 
{
    public enum HitColoringAlignmentModes
    {
		Off,
		Rotate,
		PartialClean
    }	    
}
