// Stand-in for the editor services' class of this name (the maker's, not to be had): one structure
// and the calculations asked for it; only the members the services call.
package com.evtarix.marvin.service.calculation;

import com.evtarix.marvin.service.calculation.logp.LogPRequest;
import com.evtarix.marvin.service.calculation.partialelementalanalysis.PartialElementalAnalysisRequest;
import com.evtarix.marvin.service.calculation.pka.PKARequest;
import com.evtarix.marvin.service.calculation.psa.PolarSurfaceAreaRequest;
import com.evtarix.marvin.service.calculation.solubility.SolubilityRequest;
import java.util.Set;

public class AggregatedCalculationsRequest {
    private String inputFormat;
    private String structure;
    private Set<String> uids;
    private CalculationRequests calculations;

    public void setInputFormat(String inputFormat) {
        this.inputFormat = inputFormat;
    }

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setUids(Set<String> uids) {
        this.uids = uids;
    }

    public CalculationRequests getCalculations() {
        return calculations;
    }

    public void setCalculations(CalculationRequests calculations) {
        this.calculations = calculations;
    }

    /** One request a calculation; a calculation not asked for stays null. */
    public static class CalculationRequests {
        private PartialElementalAnalysisRequest elementalAnalyserRequest;
        private LogPRequest logPRequest;
        private PKARequest pkaRequest;
        private PolarSurfaceAreaRequest polarSurfaceAreaRequest;
        private SolubilityRequest solubilityRequest;

        public PartialElementalAnalysisRequest getElementalAnalyserRequest() {
            return elementalAnalyserRequest;
        }

        public void setElementalAnalyserRequest(PartialElementalAnalysisRequest elementalAnalyserRequest) {
            this.elementalAnalyserRequest = elementalAnalyserRequest;
        }

        public LogPRequest getLogPRequest() {
            return logPRequest;
        }

        public void setLogPRequest(LogPRequest logPRequest) {
            this.logPRequest = logPRequest;
        }

        public PKARequest getPkaRequest() {
            return pkaRequest;
        }

        public void setPkaRequest(PKARequest pkaRequest) {
            this.pkaRequest = pkaRequest;
        }

        public PolarSurfaceAreaRequest getPolarSurfaceAreaRequest() {
            return polarSurfaceAreaRequest;
        }

        public void setPolarSurfaceAreaRequest(PolarSurfaceAreaRequest polarSurfaceAreaRequest) {
            this.polarSurfaceAreaRequest = polarSurfaceAreaRequest;
        }

        public SolubilityRequest getSolubilityRequest() {
            return solubilityRequest;
        }

        public void setSolubilityRequest(SolubilityRequest solubilityRequest) {
            this.solubilityRequest = solubilityRequest;
        }
    }
}
