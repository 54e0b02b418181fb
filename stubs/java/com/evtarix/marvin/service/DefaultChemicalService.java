// Stand-in for the editor services' class of this name (the maker's, not to be had): the chemistry
// that 006's host objects call, handed on to the stand-in's importer and exporter and to CDK.
// Every answer is a status and a body: the result as JSON, or the reason it was refused.
package com.evtarix.marvin.service;

import com.evtarix.marvin.service.molconverter.MolConverterRequest;
import com.evtarix.marvin.service.molconverter.MolConverterSelectionRequest;
import com.evtarix.marvin.service.response.ChemicalServiceResponse;
import com.evtarix.marvin.service.response.ChemicalServiceResponseStatus;
import evtarix.formats.MolFormatException;
import evtarix.license.LicenseException;
import java.util.Collections;
import java.util.concurrent.Callable;
import org.openscience.cdk.interfaces.IAtomContainer;

public class DefaultChemicalService {
    public ChemicalServiceResponse molConvert(MolConverterRequest request) {
        return answer(() -> Collections.singletonMap("structure",
                Structures.write(Structures.read(request.getStructure()), request.getOutputParams())));
    }

    public ChemicalServiceResponse molConvert(MolConverterSelectionRequest request) {
        return answer(() -> {
            IAtomContainer selection = Structures.select(Structures.read(request.getStructure()),
                    request.getSelectedPositions(), request.getSelectedUIds());
            return Collections.singletonMap("structure", Structures.write(selection, request.getOutputParams()));
        });
    }

    /**
     * Runs the work and answers OK with its result as JSON; a structure or request that cannot be
     * read is a bad request, a refused licence a licence error, anything else an internal error.
     */
    static ChemicalServiceResponse answer(Callable<Object> work) {
        try {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.OK, Json.write(work.call()));
        } catch (MolFormatException | IllegalArgumentException e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.BAD_REQUEST, e.getMessage());
        } catch (LicenseException e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.LICENSE_ERROR, e.getMessage());
        } catch (Exception e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.INTERNAL_ERROR, e.toString());
        }
    }
}
