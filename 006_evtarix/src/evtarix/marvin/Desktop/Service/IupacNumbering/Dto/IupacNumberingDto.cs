/*
 * Holds a structure and its input format for an IUPAC numbering request.
 */
namespace EvtaRix.Marvin.Desktop.Service.IupacNumbering.Dto
{
    public class IupacNumberingDto
    {
        public string Structure { get; set; }

        public string InputFormat { get; set; }
    }
}
