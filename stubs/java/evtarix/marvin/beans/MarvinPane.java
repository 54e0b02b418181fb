// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// root pane of the stand-in panels, holding the MolPanel that shows the molecule.
package evtarix.marvin.beans;

import evtarix.formats.MolImporter;
import evtarix.marvin.common.swing.MolPanel;
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import javax.swing.JFrame;
import javax.swing.JRootPane;
import javax.swing.SwingUtilities;
import javax.swing.WindowConstants;

public class MarvinPane extends JRootPane {
    private final MolPanel molPanel = new MolPanel();

    /** The stand-in's own: a pane that only shows its molecule; no toolkit member. */
    public MarvinPane() {
        getContentPane().add(molPanel);
    }

    public MolPanel getMolPanel() {
        return molPanel;
    }

    /**
     * The stand-in's own: shows pane in a new window titled title, with the structure of args[0]
     * (SMILES or the path of a molfile) if given; no toolkit member.
     */
    public static void openWindow(String title, MarvinPane pane, String[] args) throws IOException {
        if (args.length > 0) {
            File file = new File(args[0]);
            pane.getMolPanel().setMol(MolImporter.importMol(file.isFile() ? new String(Files.readAllBytes(file.toPath())) : args[0]));
        }
        SwingUtilities.invokeLater(() -> {
            JFrame frame = new JFrame(title);
            frame.setDefaultCloseOperation(WindowConstants.DISPOSE_ON_CLOSE);
            frame.setContentPane(pane);
            frame.pack();
            frame.setVisible(true);
        });
    }
}
