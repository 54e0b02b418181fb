/*
 * NMR prediction settings mapped onto the Java NMR request. Fields omitted from the JSON keep the
 * defaults here: an H1 spectrum in ppm, coupled, frequency 500.0, resolution 0.1, with implicit
 * hydrogens on.
 */
using NucleusValues = evtarix.calculations.nmr.NMRSpectrum.Nucleus.NucleusValues;
using UnitValues = evtarix.calculations.nmr.NMRSpectrum.Unit.UnitValues;

namespace EvtaRix.Marvin.Desktop.Service.NMRPredictor.Dto
{
    public class NMRPredictorDto
    {
        public string Structure { get; set; }

        public NucleusValues Nucleus { get; set; } = NucleusValues.H1;

        public UnitValues Unit { get; set; } = UnitValues.ppm;

        public bool Coupled { get; set; } = true;

        public double Frequency { get; set; } = 500.0;

        public bool ImplicitHydrogenMode { get; set; } = true;

        public double Resolution { get; set; } = 0.1;
    }
}
