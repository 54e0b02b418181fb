/*
 * Parses the Excel and plugin version strings once, at construction, and derives UI capability
 * flags from the Excel major version.
 */
using System;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.VersionInfo
{
    public class VersionInfo : IVersionInfo
    {
        #region Fields

	   private readonly Version m_excelVersion;
	   private readonly Version m_pluginVersion;
        #endregion

        #region Constructors

        public VersionInfo(string excelVersion, string pluginVersion)
        {
            // System.Version throws on a malformed string, so construction fails rather than
            // holding a bad version; "14.0" parses to Major 14.
            this.m_excelVersion = new Version(excelVersion.CheckNullOrEmpty("excelVersion"));
            this.m_pluginVersion = new Version(pluginVersion.CheckNullOrEmpty("pluginVersion"));
        }

        #endregion

        #region Properties


        public Version ExcelVersion
        {
            get { return m_excelVersion; }
        }

        public Version PluginVersion
        {
            get { return m_pluginVersion; }
        }

        public bool IsBackStageViewVersion
        {
            get
            {
                // Only the major number counts: "14.0" gives true and "12.0" gives false.
                return ExcelVersion.Major >= 14;
            }
        }

        public bool IsRibbonVersion
        {
            get
            {
                // The threshold is lower than that of IsBackStageViewVersion, so every backstage
                // version is also a ribbon version; "12.0" gives true and "11.0" gives false.
                return ExcelVersion.Major >= 12;
            }
        }

        #endregion
    }
}
