// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK writes SMILES or an MDL molfile, the images
// are CDK's depiction (MolPrinter) written by ImageIO (PNG, JPEG, BMP) or FreeHEP (EMF).
package evtarix.formats;

import evtarix.marvin.MolPrinter;
import evtarix.struc.Molecule;
import java.awt.Dimension;
import java.awt.Graphics2D;
import java.awt.Rectangle;
import java.awt.image.BufferedImage;
import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.OutputStream;
import java.io.StringWriter;
import java.nio.charset.StandardCharsets;
import javax.imageio.ImageIO;
import org.freehep.graphicsio.emf.EMFGraphics2D;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.io.MDLV2000Writer;
import org.openscience.cdk.smiles.SmiFlavor;
import org.openscience.cdk.smiles.SmilesGenerator;

public class MolExporter implements CloseableWriter {
    private final OutputStream out;
    private final String format;

    /** Writes each molecule to out in fmtWithOpts, as exportToBinFormat gives it. */
    public MolExporter(OutputStream out, String fmtWithOpts) {
        this.out = out;
        this.format = fmtWithOpts;
    }

    public boolean write(Molecule m) throws IOException {
        out.write(exportToBinFormat(m, format));
        return true;
    }

    public void close() throws IOException {
        out.close();
    }

    /** fmt is "smiles" or "mol" (any case); options after a ':' are not used. */
    public static String exportToFormat(Molecule molecule, String fmt) throws IOException {
        String name = fmt.split(":", 2)[0].trim().toLowerCase();
        try {
            if (name.equals("smiles")) {
                return new SmilesGenerator(SmiFlavor.Default).create(molecule.cdk());
            }
            if (name.equals("mol")) {
                StringWriter out = new StringWriter();
                try (MDLV2000Writer writer = new MDLV2000Writer(out)) {
                    writer.write(molecule.cdk());
                }
                return out.toString();
            }
        } catch (CDKException e) {
            throw new IOException("Cannot write " + name + ": " + e.getMessage(), e);
        }
        throw new IllegalArgumentException("Format not supported: " + fmt);
    }

    /**
     * fmt is "png", "jpeg", "bmp" or "emf", with the options wN (width) and hN (height) in pixels
     * after a ':', comma-separated (200 each by default); other formats are exportToFormat's text.
     */
    public static byte[] exportToBinFormat(Molecule molecule, String fmt) throws IOException {
        String[] parts = fmt.split(":", 2);
        String name = parts[0].trim().toLowerCase();
        Rectangle size = new Rectangle(200, 200);
        for (String option : parts.length > 1 ? parts[1].split(",") : new String[0]) {
            option = option.trim();
            if (option.matches("[wh]\\d+")) {
                int value = Integer.parseInt(option.substring(1));
                if (option.charAt(0) == 'w') {
                    size.width = value;
                } else {
                    size.height = value;
                }
            }
        }
        ByteArrayOutputStream bytes = new ByteArrayOutputStream();
        if (name.equals("emf")) {
            EMFGraphics2D emf = new EMFGraphics2D(bytes, new Dimension(size.width, size.height));
            emf.startExport();
            new MolPrinter(molecule).paint(emf, size);
            emf.endExport();
            return bytes.toByteArray();
        }
        if (!name.matches("png|jpeg|bmp")) {
            return exportToFormat(molecule, fmt).getBytes(StandardCharsets.UTF_8);
        }
        BufferedImage image = new BufferedImage(size.width, size.height, BufferedImage.TYPE_INT_RGB);
        Graphics2D g = image.createGraphics();
        new MolPrinter(molecule).paint(g, size);
        g.dispose();
        ImageIO.write(image, name, bytes);
        return bytes.toByteArray();
    }
}
