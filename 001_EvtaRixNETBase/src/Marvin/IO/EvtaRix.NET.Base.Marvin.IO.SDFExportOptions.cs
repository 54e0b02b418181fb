/*
 * Obsolete holder of two SDF export settings, defaulting to false and null.
 */
using System;

namespace EvtaRix.NET.Base.Marvin.IO
{
    [Obsolete]
    public class SDFExportOptions
    {
        public bool CreateNoStructure { get; set; }

        public string ColumnNameForName { get; set; }
    }
}
