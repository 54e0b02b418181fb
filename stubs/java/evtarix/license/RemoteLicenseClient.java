// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): there
// is no licence server, so the connection is always refused and nothing is contacted.
package evtarix.license;

public class RemoteLicenseClient {
    private final String server;

    public RemoteLicenseClient(String server) {
        this.server = server;
    }

    public void checkConnection() throws LicenseException {
        throw new LicenseException("The licence server " + server + " refused the connection.", null);
    }
}
