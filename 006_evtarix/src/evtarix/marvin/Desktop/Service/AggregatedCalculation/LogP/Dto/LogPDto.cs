using evtarix.marvin.calculations;

namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.LogP.Dto
{
    /// <summary>
    /// Defaults to the EVTARIX method with atom increments on.
    /// </summary>
    public class LogPDto
    {
        public LogPMethod.LogPMethodValues Method { get; set; } = LogPMethod.LogPMethodValues.EVTARIX;
        public bool AtomIncrements { get; set; } = true;
    }
}
