// Stand-in for the editor services' class of this name (the maker's, not to be had): asks for the
// elemental analysis; it has no options.
package com.evtarix.marvin.service.calculation.partialelementalanalysis;

public class PartialElementalAnalysisRequest {
}
