// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had): a
// writer of molecules that must be closed; the members that the .NET jobs call.
package evtarix.formats;

import evtarix.struc.Molecule;
import java.io.Closeable;
import java.io.IOException;

public interface CloseableWriter extends Closeable {
    boolean write(Molecule m) throws IOException;
}
