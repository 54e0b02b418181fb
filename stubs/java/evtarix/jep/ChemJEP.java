// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. Expressions are parsed and evaluated by JEP
// (Debian libjep-java, org.nfunk.jep) with its standard functions and constants and these
// functions of the context's molecule: atomCount(), mass(), formula() (the elemental analyser),
// and the plugin-backed tpsa(), which the licence refuses (TPSAPlugin).
package evtarix.jep;

import evtarix.calculations.ElementalAnalyser;
import evtarix.jep.context.MolContext;
import evtarix.license.LicenseException;
import evtarix.marvin.calculations.TPSAPlugin;
import evtarix.nfunk.jep.ParseException;
import evtarix.struc.Molecule;
import java.util.Stack;
import org.nfunk.jep.JEP;
import org.nfunk.jep.Node;
import org.nfunk.jep.function.PostfixMathCommand;

public class ChemJEP {
    private final JEP jep = new JEP();
    private Node expression;
    private Molecule molecule;

    public ChemJEP() {
        jep.addStandardFunctions();
        jep.addStandardConstants();
        jep.addFunction("atomCount", new MoleculeFunction(mol -> (double) analyser(mol).atomCount()));
        jep.addFunction("mass", new MoleculeFunction(mol -> analyser(mol).mass()));
        jep.addFunction("formula", new MoleculeFunction(mol -> analyser(mol).formula()));
        jep.addFunction("tpsa", new MoleculeFunction(mol -> {
            TPSAPlugin plugin = new TPSAPlugin();
            plugin.setMolecule(mol);
            return plugin.run();
        }));
    }

    public void compile(String expression) throws ParseException {
        try {
            this.expression = jep.parse(expression);
        } catch (org.nfunk.jep.ParseException | org.nfunk.jep.TokenMgrError e) {
            throw new ParseException(e.getMessage());
        }
    }

    /** The value of the compiled expression on the molecule of a MolContext. */
    public Object evaluate(ChemContext context) throws ParseException, LicenseException {
        molecule = ((MolContext) context).getMolecule();
        try {
            return jep.evaluate(expression);
        } catch (org.nfunk.jep.ParseException e) {
            throw new ParseException(e.getMessage());
        } catch (RefusedFunction e) {
            throw (LicenseException) e.getCause();
        }
    }

    private static ElementalAnalyser analyser(Molecule mol) {
        ElementalAnalyser analyser = new ElementalAnalyser();
        analyser.setMolecule(mol);
        return analyser;
    }

    private interface Calculation {
        Object apply(Molecule mol) throws LicenseException;
    }

    /** Carries a licence refusal out of JEP, whose functions may throw only JEP's ParseException. */
    private static final class RefusedFunction extends RuntimeException {
        RefusedFunction(LicenseException cause) {
            super(cause);
        }
    }

    /** A JEP function without arguments, computed on the molecule being evaluated. */
    private final class MoleculeFunction extends PostfixMathCommand {
        private final Calculation calculation;

        MoleculeFunction(Calculation calculation) {
            this.calculation = calculation;
            numberOfParameters = 0;
        }

        @Override
        public void run(Stack stack) throws org.nfunk.jep.ParseException {
            checkStack(stack);
            try {
                stack.push(calculation.apply(molecule));
            } catch (LicenseException e) {
                throw new RefusedFunction(e);
            }
        }
    }
}
