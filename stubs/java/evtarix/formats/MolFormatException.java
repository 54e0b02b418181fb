// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had):
// thrown when a structure text cannot be read.
package evtarix.formats;

import java.io.IOException;

public class MolFormatException extends IOException {
    public MolFormatException(String message, Throwable cause) {
        super(message, cause);
    }
}
