// Stand-in for the editor services' class of this name (the maker's, not to be had): the version of
// this stand-in and of the CDK and Java that do its work.
package com.evtarix.marvin.service;

import com.evtarix.marvin.service.response.ChemicalServiceResponse;
import org.openscience.cdk.CDK;

public class VersionInfoService {
    static final String VERSION = "1.0 (stand-in)";

    public ChemicalServiceResponse getVersionInfo() {
        return DefaultChemicalService.answer(() -> DefaultChemicalService.object(
                "version", VERSION, "cdk", CDK.getVersion(), "java", System.getProperty("java.version")));
    }
}
