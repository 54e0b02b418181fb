// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only the
// member that 006's Logger calls. The toolkit's settings folder is ".evtarix" in the user's home.
package evtarix.common.util;

import java.io.File;

public class DotfileUtil {
    public static File getDotDir() {
        return new File(System.getProperty("user.home"), ".evtarix");
    }
}
