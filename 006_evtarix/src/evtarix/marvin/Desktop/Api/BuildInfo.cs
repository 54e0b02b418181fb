namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// The build information.
    /// </summary>
    public class BuildInfo
    {
        /// <summary>
        /// Date of the build.
        /// </summary>
        public string BuildDate { get; set; }

        /// <summary>
        /// Branch name of the build.
        /// </summary>
        public string BuildBranch { get; set; }

        /// <summary>
        /// Hash of the build.
        /// </summary>
        public string BuildHash { get; set; }

        /// <summary>
        /// Version identifier of the build.
        /// </summary>
        public string BuildVersion { get; set; }

        /// <summary>
        /// Version identifier of the CXON utilities.
        /// </summary>
        public string BuildCxonUtilsVersion { get; set; }

        /// <summary>
        /// Version identifier of the webservice.
        /// </summary>
        public string BuildWebserviceVersion { get; set; }
    }
}
