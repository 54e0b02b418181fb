// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. Every plugin is licensed and no licence is to be
// had here, so run() is refused by the licence handler and no plugin computes.
package evtarix.marvin.plugin;

import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;
import evtarix.license.Licensable;
import evtarix.struc.Molecule;

public abstract class CalculatorPlugin implements Licensable {
    private Molecule molecule;
    private String licenseEnvironment;

    public Molecule setMolecule(Molecule mol) {
        molecule = mol;
        return mol;
    }

    /** Refused: the licence handler grants no licence for the plugin. */
    public boolean run() throws LicenseException {
        LicenseHandler.getInstance().checkLicense(getClass().getSimpleName(), licenseEnvironment);
        return false;
    }

    public boolean isLicensed() {
        return LicenseHandler.getInstance().isLicensed(getClass().getSimpleName());
    }

    public void setLicenseEnvironment(String env) {
        licenseEnvironment = env;
    }
}
