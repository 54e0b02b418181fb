/*
 * Molecule conversion request that also carries selected unique identifiers and positions. Both
 * arrays stay null when absent from the JSON.
 */
namespace EvtaRix.Marvin.Desktop.Service.MolConverter.Dto
{
    public class MolConverterSelectionDto
    {
        public string Structure { get; set; }

        public string InputParams { get; set; }

        public string OutputParams { get; set; }

        public string[] SelectedUIds { get; set; }

        public int[] SelectedPositions { get; set; }
    }
}
