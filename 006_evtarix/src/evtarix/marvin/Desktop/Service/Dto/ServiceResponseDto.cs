/*
 * Status code and body text that the response converters serialize.
 */
namespace EvtaRix.Marvin.Desktop.Service.Dto
{
    public class ServiceResponseDto
    {
        public int Status { get; set; }

        public string Body { get; set; }
    }
}
