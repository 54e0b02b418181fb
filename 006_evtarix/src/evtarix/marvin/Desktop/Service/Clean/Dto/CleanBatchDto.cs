using com.evtarix.marvin.service.clean;
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service.Clean.Dto
{
    /// <summary>
    /// Batch counterpart of CleanDto. entries has no default, so it stays null when the request
    /// omits it.
    /// </summary>
    public class CleanBatchDto
    {
        public string Opts { get; set; } = string.Empty;
        public string InputFormat { get; set; } = string.Empty;
        public string OutputFormat { get; set; } = string.Empty;
        public int Dim { get; set; }
        public List<CleanBatchEntry> entries { get; set; }
    }
}
