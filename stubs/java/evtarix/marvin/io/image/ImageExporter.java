// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the writer is MolExporter in the built format.
package evtarix.marvin.io.image;

import evtarix.formats.CloseableWriter;
import evtarix.formats.MolExporter;
import java.io.OutputStream;

public class ImageExporter {
    private final String format;

    /** format is a MolExporter format with its options, such as "png:w300,h200". */
    protected ImageExporter(String format) {
        this.format = format;
    }

    public CloseableWriter createWriter(OutputStream stream) {
        return new MolExporter(stream, format);
    }

    /** Gathers the size options; each format's builder builds its exporter. */
    public abstract static class Builder {
        private final StringBuilder options = new StringBuilder();

        public Builder width(int w) {
            options.append(",w").append(w);
            return this;
        }

        public Builder height(int h) {
            options.append(",h").append(h);
            return this;
        }

        public abstract ImageExporter build();

        /** The MolExporter format of the given name with the options set so far. */
        protected String format(String name) {
            return options.length() == 0 ? name : name + ":" + options.substring(1);
        }
    }
}
