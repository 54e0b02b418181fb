// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.calculation.logp;

import evtarix.marvin.calculations.LogPMethod;

public class LogPRequest {
    private LogPMethod method;
    private boolean atomIncrements;

    public void setMethod(LogPMethod method) {
        this.method = method;
    }

    public void setAtomIncrements(boolean atomIncrements) {
        this.atomIncrements = atomIncrements;
    }
}
