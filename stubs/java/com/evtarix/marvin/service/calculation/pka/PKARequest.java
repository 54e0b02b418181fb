// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.calculation.pka;

public class PKARequest {
    public enum Prefix { STATIC, DYNAMIC }

    private String types;
    private Double temperature;
    private boolean micro;
    private Double pKaLowerLimit;
    private Double pKaUpperLimit;
    private Prefix prefix;

    public void setTypes(String types) {
        this.types = types;
    }

    public void setTemperature(Double temperature) {
        this.temperature = temperature;
    }

    public void setMicro(boolean micro) {
        this.micro = micro;
    }

    public void setPKaLowerLimit(Double pKaLowerLimit) {
        this.pKaLowerLimit = pKaLowerLimit;
    }

    public void setPKaUpperLimit(Double pKaUpperLimit) {
        this.pKaUpperLimit = pKaUpperLimit;
    }

    public void setPrefix(Prefix prefix) {
        this.prefix = prefix;
    }
}
