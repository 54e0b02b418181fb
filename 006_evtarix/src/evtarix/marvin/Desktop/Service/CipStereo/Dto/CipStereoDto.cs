/*
 * Holds one structure and its input parameters as strings, copied by name onto the Java request.
 */
namespace EvtaRix.Marvin.Desktop.Service.CipStereo.Dto
{
    public class CipStereoDto
    {
        public string Structure { get; set; }
        public string InputParams { get; set; }
    }
}
