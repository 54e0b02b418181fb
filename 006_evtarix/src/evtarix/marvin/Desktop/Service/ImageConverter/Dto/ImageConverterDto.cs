/*
 * Carries the single Base64 image string for TIFF conversion.
 */
namespace EvtaRix.Marvin.Desktop.Service.ImageConverter.Dto
{
    public class ImageConverterDto
    {
        public string ImageBase64 { get; set; }
    }
}
