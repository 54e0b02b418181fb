// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.nmrpredictor;

import evtarix.calculations.nmr.NMRSpectrum;

public class NMRPredictorRequest {
    private String structure;
    private NMRSpectrum.Nucleus nucleus;
    private NMRSpectrum.Unit unit;
    private boolean coupled;
    private double frequency;
    private double resolution;
    private boolean implicitHydrogenMode;

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setNucleus(NMRSpectrum.Nucleus nucleus) {
        this.nucleus = nucleus;
    }

    public void setUnit(NMRSpectrum.Unit unit) {
        this.unit = unit;
    }

    public void setCoupled(boolean coupled) {
        this.coupled = coupled;
    }

    public void setFrequency(double frequency) {
        this.frequency = frequency;
    }

    public void setResolution(double resolution) {
        this.resolution = resolution;
    }

    public void setImplicitHydrogenMode(boolean implicitHydrogenMode) {
        this.implicitHydrogenMode = implicitHydrogenMode;
    }
}
