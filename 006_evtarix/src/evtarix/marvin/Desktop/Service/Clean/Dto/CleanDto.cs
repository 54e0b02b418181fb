/*
 * Request for cleaning one structure. Omitted strings and arrays stay empty rather than null, and
 * Dim is 0 unless sent.
 */
namespace EvtaRix.Marvin.Desktop.Service.Clean.Dto
{
    public class CleanDto
    {
        public string Structure { get; set; } = string.Empty;
        public string Opts { get; set; } = string.Empty;
        public string InputFormat { get; set; } = string.Empty;
        public string OutputFormat { get; set; } = string.Empty;
        public int[] Fixed { get; set; } = System.Array.Empty<int>();
        public string[] FixedUids { get; set; } = System.Array.Empty<string>();
        public int Dim { get; set; }
    }
}
