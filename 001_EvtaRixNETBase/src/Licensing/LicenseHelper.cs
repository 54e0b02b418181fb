/*
 * Builds user-facing messages for a licensed component that has no valid license or an expired
 * one, inserting the component's name into fixed text.
 */
namespace EvtaRix.NET.Base.Licensing
{
    public static class LicenseHelper
    {
        public static string GetNonLicensedMessage(ILicensedComponent component)
        {
            return string.Format("Could not find any valid license for {0}.", component.Name);
        }

        public static string GetLicenseExpiredMessage(ILicensedComponent component)
        {
            return string.Format("The license has expired for {0}.", component.Name);
        }
    }
}
