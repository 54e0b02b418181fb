/*
 * Maps each of three HitColoringAlignmentModes values to its display text, used through the
 * EnumDictionaryTypeConverter attribute on JChemHitColoringOptions.HitAlignmentMode.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public class HitColoringAlignmentModeNames : Dictionary<HitColoringAlignmentModes, string>
    {
        public HitColoringAlignmentModeNames()
            : base()
        {
            this.Add(HitColoringAlignmentModes.Off, "Off");
            this.Add(HitColoringAlignmentModes.Rotate, "Rotate");
            this.Add(HitColoringAlignmentModes.PartialClean, "Partial Clean");
        }
    }
}
