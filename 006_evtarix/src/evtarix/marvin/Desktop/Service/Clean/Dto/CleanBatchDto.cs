using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service.Clean.Dto
{
    /// <summary>
    /// Batch counterpart of CleanDto. entries has no default, so it stays null when the request
    /// omits it. Each entry is read into a CleanBatchEntryDto, which CleanBatchService maps onto a
    /// Java CleanBatchEntry.
    /// </summary>
    public class CleanBatchDto
    {
        public string Opts { get; set; } = string.Empty;
        public string InputFormat { get; set; } = string.Empty;
        public string OutputFormat { get; set; } = string.Empty;
        public int Dim { get; set; }
        public List<CleanBatchEntryDto> entries { get; set; }

        public class CleanBatchEntryDto
        {
            public string Structure { get; set; } = string.Empty;
            public int[] Fixed { get; set; } = System.Array.Empty<int>();
            public string[] FixedUids { get; set; } = System.Array.Empty<string>();
        }
    }
}
