// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the member that the .NET proxies' jobs call.
package evtarix.jep;

import evtarix.nfunk.jep.ParseException;

public class Evaluator {
    public ChemJEP compile(String expression) throws ParseException {
        ChemJEP jep = new ChemJEP();
        jep.compile(expression);
        return jep;
    }
}
