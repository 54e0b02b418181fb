/*
 * A named component that reports its LicenseStatus.
 */
namespace EvtaRix.NET.Base.Licensing
{
    public interface ILicensedComponent
    {
        string Name { get; }

        LicenseStatus IsLicensed { get; }
    }
}
