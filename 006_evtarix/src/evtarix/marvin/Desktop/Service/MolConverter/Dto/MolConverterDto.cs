/*
 * Structure plus input and output parameters, read by the molconvert and IUPAC naming services.
 */
namespace EvtaRix.Marvin.Desktop.Service.MolConverter.Dto
{
    public class MolConverterDto
    {
        public string Structure { get; set; }

        public string InputParams { get; set; }

        public string OutputParams { get; set; }
    }
}
