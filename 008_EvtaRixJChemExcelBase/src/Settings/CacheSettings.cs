using System;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Cache settings, e.g. cache molecule or not.
    /// </summary>
    [Serializable()]
    public class CacheSettings : ICacheSettings
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CacheSettings()
        {
            CacheMolecules = true;
        }

        /// <summary>
        /// If true, molecules are cached.
        /// </summary>
        public bool CacheMolecules { get; set; }
    }
}
