/*
 * Product, timestamp and signature strings for a license grant, each empty by default.
 */
namespace EvtaRix.Marvin.Desktop.Service.License.Dto
{
    internal class LicenseDto
    {
        public string Product { get; set; } = string.Empty;

        public string Timestamp { get; set; } = string.Empty;

        public string Signature { get; set; } = string.Empty;
    }
}
