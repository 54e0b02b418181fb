// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had): a
// component that does its work only under a licence.
package evtarix.license;

public interface Licensable {
    boolean isLicensed();

    void setLicenseEnvironment(String env);
}
