/*
 * Checks a component for licence and expiry, loads a licence from a string or a file, and
 * RemoveAllReadLicenses drops the licences already read.
 */
namespace EvtaRix.NET.Base.Licensing
{
    public interface ILicenseChecker
    {	    
        bool IsComponentLicensed(ILicensedComponent component);
	    bool IsComponentLicenseExpired(ILicensedComponent component);
        void SetLicense(string licenseString);
        void SetLicenseFile(string licenseFilePath);
        void RemoveAllReadLicenses();
    }
}
