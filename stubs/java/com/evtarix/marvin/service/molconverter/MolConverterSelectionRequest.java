// Stand-in for the editor services' class of this name (the maker's, not to be had): a conversion
// of the selected atoms only.
package com.evtarix.marvin.service.molconverter;

public class MolConverterSelectionRequest extends MolConverterRequest {
    private String[] selectedUIds;
    private int[] selectedPositions;

    public String[] getSelectedUIds() {
        return selectedUIds;
    }

    public void setSelectedUIds(String[] selectedUIds) {
        this.selectedUIds = selectedUIds;
    }

    public int[] getSelectedPositions() {
        return selectedPositions;
    }

    public void setSelectedPositions(int[] selectedPositions) {
        this.selectedPositions = selectedPositions;
    }
}
