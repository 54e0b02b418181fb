// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// maker's viewer program is not rebuilt; main opens a window with a stand-in pane that shows
// the structure.
package evtarix.marvin;

import evtarix.marvin.beans.MarvinPane;
import java.io.IOException;

public class View {
    /** args[0], if given, is the structure to show: SMILES or the path of a molfile. */
    public static void main(String[] args) throws IOException {
        MarvinPane.openWindow("MarvinView", new MarvinPane(), args);
    }
}
