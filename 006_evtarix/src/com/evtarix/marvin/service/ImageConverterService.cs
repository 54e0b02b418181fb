/*
 * Declares one operation that turns an image converter request into a TIFF response.
 */
using com.evtarix.marvin.service.imageconverter;
using com.evtarix.marvin.service.response;

namespace com.evtarix.marvin.service
{
    public interface ImageConverterService
    {
        ChemicalServiceResponse convertToTiff(ImageConverterRequest request);
    }
}
