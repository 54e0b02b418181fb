// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.hydrogenizer;

import com.evtarix.marvin.service.StructuresRequest;

public class HydrogenizerRequest extends StructuresRequest {
    private int[] atoms;
    private String[] uids;
    private HydrogenizerMethod method;

    public int[] getAtoms() {
        return atoms;
    }

    public void setAtoms(int[] atoms) {
        this.atoms = atoms;
    }

    public String[] getUids() {
        return uids;
    }

    public void setUids(String[] uids) {
        this.uids = uids;
    }

    public HydrogenizerMethod getMethod() {
        return method;
    }

    public void setMethod(HydrogenizerMethod method) {
        this.method = method;
    }
}
