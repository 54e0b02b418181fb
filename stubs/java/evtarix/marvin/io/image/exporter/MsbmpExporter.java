// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the image is MolExporter's "bmp".
package evtarix.marvin.io.image.exporter;

import evtarix.marvin.io.image.ImageExporter;

public class MsbmpExporter extends ImageExporter {
    private MsbmpExporter(String format) {
        super(format);
    }

    public static Builder builder() {
        return new Builder();
    }

    public static class Builder extends ImageExporter.Builder {
        @Override
        public ImageExporter build() {
            return new MsbmpExporter(format("bmp"));
        }
    }
}
