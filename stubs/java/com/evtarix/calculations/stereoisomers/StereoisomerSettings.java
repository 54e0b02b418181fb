// Stand-in for the toolkit's class of this name (the toolkit is not to be had): only the member
// that the .NET proxies' jobs call; the settings made by create() enumerate both tetrahedral
// centres and cis/trans double bonds.
package com.evtarix.calculations.stereoisomers;

public class StereoisomerSettings {
    public static StereoisomerSettings create() {
        return new StereoisomerSettings();
    }
}
