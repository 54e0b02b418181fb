/*
 * A pH range used for solubility, defaulting to 1.5 through 7.4 in 0.1 steps.
 */
namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Solubility.Dto
{
    public class PhSequenceDto
    {
        public double PhLower { get; set; } = 1.5;
        public double PhUpper { get; set; } = 7.4;
        public double PhStep { get; set; } = 0.1;
    }
}
