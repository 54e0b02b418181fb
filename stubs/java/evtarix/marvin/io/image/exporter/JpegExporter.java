// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the image is MolExporter's "jpeg".
package evtarix.marvin.io.image.exporter;

import evtarix.marvin.io.image.ImageExporter;

public class JpegExporter extends ImageExporter {
    private JpegExporter(String format) {
        super(format);
    }

    public static Builder builder() {
        return new Builder();
    }

    public static class Builder extends ImageExporter.Builder {
        @Override
        public ImageExporter build() {
            return new JpegExporter(format("jpeg"));
        }
    }
}
