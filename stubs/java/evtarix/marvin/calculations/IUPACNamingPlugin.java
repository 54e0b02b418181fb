// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// structure-to-name plugin; licensed, so run() is refused (CalculatorPlugin) and no name is made.
package evtarix.marvin.calculations;

import evtarix.marvin.plugin.CalculatorPlugin;

public class IUPACNamingPlugin extends CalculatorPlugin {
}
