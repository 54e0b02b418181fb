/*
 * Carries no options; its presence alone requests elemental analysis.
 */
namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.PartialElementalAnalysis.Dto
{
    public class PartialElementalAnalysisDto { }
}
