// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only the
// nucleus and unit that 006's NMR prediction request names; prediction needs a licence.
package evtarix.calculations.nmr;

public class NMRSpectrum {
    public enum Nucleus { C13, H1 }

    public enum Unit { Hz, ppm }
}
