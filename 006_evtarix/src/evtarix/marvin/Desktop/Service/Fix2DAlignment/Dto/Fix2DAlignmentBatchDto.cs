/*
 * Batch input for 2D alignment: several structures with shared options and formats. The list and
 * strings default to empty rather than null.
 */
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Dto
{
    public class Fix2DAlignmentBatchDto
    {
        public List<string> Structures { get; set; } = new List<string>();
        public string Opts { get; set; } = string.Empty;
        public string InputFormat { get; set; } = string.Empty;
        public string OutputFormat { get; set; } = string.Empty;
    }
}
