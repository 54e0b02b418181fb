// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// maker's editing and viewing component is not rebuilt; this plain panel holds a molecule and
// draws it with MolPrinter (CDK's depiction).
package evtarix.marvin.common.swing;

import evtarix.marvin.MolPrinter;
import evtarix.struc.Molecule;
import java.awt.Color;
import java.awt.Dimension;
import java.awt.Graphics;
import java.awt.Graphics2D;
import java.awt.Rectangle;
import javax.swing.JPanel;

public class MolPanel extends JPanel {
    private Molecule mol;

    public MolPanel() {
        setBackground(Color.WHITE);
        setPreferredSize(new Dimension(400, 300));
    }

    /** The stand-in's own: the molecule that the panel shows, or null; no toolkit member. */
    public Molecule getMol() {
        return mol;
    }

    /** The stand-in's own: shows m; no toolkit member. */
    public void setMol(Molecule m) {
        mol = m;
        repaint();
    }

    @Override
    protected void paintComponent(Graphics g) {
        super.paintComponent(g);
        new MolPrinter(mol).paint((Graphics2D) g, new Rectangle(getSize()));
    }
}
