/*
 * A licensed component that also names its licence environment.
 */
namespace EvtaRix.NET.Base.Licensing
{
    public interface ILicensedModule : ILicensedComponent
    {
        string LicenseEnvironment { get; }
    }
}
