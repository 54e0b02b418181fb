// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// maker's sketcher is not rebuilt; this pane holds the molecule set on it and draws it
// (MolPanel), with no editing.
package evtarix.marvin.beans;

import evtarix.formats.MolExporter;
import evtarix.marvin.common.UserSettings;
import evtarix.struc.Molecule;
import java.io.IOException;

public class MSketchPane extends MarvinPane {
    public MSketchPane() {
    }

    /** The stand-in panel reads no settings. */
    public MSketchPane(UserSettings settings) {
    }

    public Molecule getMol() {
        return getMolPanel().getMol();
    }

    /** The molecule in the format fmt of MolExporter.exportToFormat, or null without one. */
    public String getMol(String fmt) throws IOException {
        Molecule mol = getMol();
        return mol == null ? null : MolExporter.exportToFormat(mol, fmt);
    }

    public void setMol(Molecule m) {
        getMolPanel().setMol(m);
    }
}
