// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the structure is read by MolImporter (SMILES or
// MDL molfile; the stand-in reads no MRV) and drawn by MolExporter's "emf".
package evtarix.util;

import evtarix.formats.MolExporter;
import evtarix.formats.MolImporter;
import java.io.IOException;

public class ImageExportUtil {
    /** exporterParamStr holds MolExporter's image options, such as "w300,h200". */
    public static byte[] createEMF(String mrvSource, String exporterParamStr) throws IOException {
        return MolExporter.exportToBinFormat(MolImporter.importMol(mrvSource), "emf:" + exporterParamStr);
    }
}
