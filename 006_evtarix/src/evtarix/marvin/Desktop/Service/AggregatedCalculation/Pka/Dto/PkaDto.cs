/*
 * Options for a pKa calculation. When fields are omitted, it uses type "pKa", a dynamic prefix,
 * temperature 298.0, limits from -20.0 to 10.0, and Micro off.
 */
using com.evtarix.marvin.service.calculation.pka;

namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Pka.Dto
{
    public class PkaDto
    {
        public string Types { get; set; } = "pKa";
        public PKARequest.PrefixValues Prefix { get; set; } = PKARequest.PrefixValues.DYNAMIC;
        public double Temperature { get; set; } = 298.0;
        public double PkaLowerLimit { get; set; } = -20.0;
        public double PkaUpperLimit { get; set; } = 10.0;
        public bool Micro { get; set; } = false;
    }
}
