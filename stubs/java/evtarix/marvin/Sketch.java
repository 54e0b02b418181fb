// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// maker's sketcher program is not rebuilt; main opens a window with the stand-in MSketchPane.
package evtarix.marvin;

import evtarix.marvin.beans.MSketchPane;
import evtarix.marvin.beans.MarvinPane;
import java.io.IOException;

public class Sketch {
    /** args[0], if given, is the structure to show: SMILES or the path of a molfile. */
    public static void main(String[] args) throws IOException {
        MarvinPane.openWindow("MarvinSketch", new MSketchPane(), args);
    }
}
