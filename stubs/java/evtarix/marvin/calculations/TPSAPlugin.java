// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; licensed, so run() is refused (CalculatorPlugin)
// and there is no area to give.
package evtarix.marvin.calculations;

import evtarix.marvin.plugin.CalculatorPlugin;

public class TPSAPlugin extends CalculatorPlugin {
}
