/*
 * Polar surface area options. Phosphorus and sulfur are included and Ph is 0.0 unless sent.
 */
namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.PolarSurfaceArea.Dto
{
    public class PolarSurfaceAreaDto
    {
        public bool ExcludePhosphorus { get; set; } = false;
        public bool ExcludeSulfur { get; set; } = false;
        public double Ph { get; set; } = 0.0;
    }
}
