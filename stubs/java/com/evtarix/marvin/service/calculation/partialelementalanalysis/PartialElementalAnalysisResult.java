// Stand-in for the editor services' class of this name (the maker's, not to be had): the elemental
// analysis of a structure; only the members the services call.
package com.evtarix.marvin.service.calculation.partialelementalanalysis;

public class PartialElementalAnalysisResult {
    private Integer atomCount;
    private Double mass;
    private Double exactMass;
    private String formula;
    private Integer charge;

    public Integer getAtomCount() {
        return atomCount;
    }

    public void setAtomCount(Integer atomCount) {
        this.atomCount = atomCount;
    }

    public Double getMass() {
        return mass;
    }

    public void setMass(Double mass) {
        this.mass = mass;
    }

    public Double getExactMass() {
        return exactMass;
    }

    public void setExactMass(Double exactMass) {
        this.exactMass = exactMass;
    }

    public String getFormula() {
        return formula;
    }

    public void setFormula(String formula) {
        this.formula = formula;
    }

    public Integer getCharge() {
        return charge;
    }

    public void setCharge(Integer charge) {
        this.charge = charge;
    }
}
