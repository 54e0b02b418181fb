// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the image is MolExporter's "emf" (FreeHEP EMF).
package evtarix.marvin.io.formats.vectgraphics;

import evtarix.marvin.io.image.ImageExporter;

public class EmfExporter extends ImageExporter {
    public EmfExporter() {
        this("emf");
    }

    private EmfExporter(String format) {
        super(format);
    }

    public static Builder builder() {
        return new Builder();
    }

    public static class Builder extends ImageExporter.Builder {
        @Override
        public EmfExporter build() {
            return new EmfExporter(format("emf"));
        }
    }
}
