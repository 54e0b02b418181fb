/*
 * Reports the Excel and plugin versions, plus flags for whether the Excel version offers Backstage
 * view or the ribbon.
 */
using System;

namespace EvtaRix.JChemExcel.Base.VersionInfo
{
    public interface IVersionInfo
    {
        Version ExcelVersion { get; }
        Version PluginVersion { get; }
        bool IsBackStageViewVersion { get; }
        bool IsRibbonVersion { get; }
    }
}
