// Stand-in for the editor services' class of this name (the maker's, not to be had): the answer of
// each calculation asked for, as an optional result; only the members the services call.
package com.evtarix.marvin.service.calculation;

import com.evtarix.marvin.service.calculation.partialelementalanalysis.PartialElementalAnalysisResult;

public class AggregatedCalculationsResult {
    private OptionalResult<PartialElementalAnalysisResult> elementalAnalyserResult;
    private OptionalResult<Object> logPResult;
    private OptionalResult<Object> pkaResult;
    private OptionalResult<Object> polarSurfaceAreaResult;
    private OptionalResult<Object> solubilityResult;

    public OptionalResult<PartialElementalAnalysisResult> getElementalAnalyserResult() {
        return elementalAnalyserResult;
    }

    public void setElementalAnalyserResult(OptionalResult<PartialElementalAnalysisResult> result) {
        elementalAnalyserResult = result;
    }

    public OptionalResult<Object> getLogPResult() {
        return logPResult;
    }

    public void setLogPResult(OptionalResult<Object> result) {
        logPResult = result;
    }

    public OptionalResult<Object> getPkaResult() {
        return pkaResult;
    }

    public void setPkaResult(OptionalResult<Object> result) {
        pkaResult = result;
    }

    public OptionalResult<Object> getPolarSurfaceAreaResult() {
        return polarSurfaceAreaResult;
    }

    public void setPolarSurfaceAreaResult(OptionalResult<Object> result) {
        polarSurfaceAreaResult = result;
    }

    public OptionalResult<Object> getSolubilityResult() {
        return solubilityResult;
    }

    public void setSolubilityResult(OptionalResult<Object> result) {
        solubilityResult = result;
    }
}
