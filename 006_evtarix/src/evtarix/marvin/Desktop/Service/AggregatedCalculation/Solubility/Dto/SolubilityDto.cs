/*
 * Solubility options with unit MM and precision 2 by default. PhSequence has no default and stays
 * null unless sent.
 */
using com.evtarix.marvin.service.calculation.solubility;

namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Solubility.Dto
{
    public class SolubilityDto
    {
        public PhSequenceDto PhSequence { get; set; }
        public SolubilityUnitsValues Unit { get; set; } = SolubilityUnitsValues.MM;
        public int Precision { get; set; } = 2;
    }
}
