/*
 * Input for aligning one structure, with options and formats; all default to empty strings.
 */
namespace EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Dto
{
    internal class Fix2DAlignmentDto
    {
        public string Structure { get; set; } = string.Empty;
        public string Opts { get; set; } = string.Empty;
        public string InputFormat { get; set; } = string.Empty;
        public string OutputFormat { get; set; } = string.Empty;
    }
}
