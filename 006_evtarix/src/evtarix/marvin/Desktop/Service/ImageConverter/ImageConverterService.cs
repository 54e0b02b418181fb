/*
 * Converts a Base64 image to TIFF through the Java image converter. The JSON request is
 * deserialized into an ImageConverterDto, and its one field is copied by hand onto an
 * ImageConverterRequest. DefaultImageConverterService.convertToTiff then runs, and the Java
 * response is turned back into a string. Unlike the other services here, it uses no property
 * mapper, so only the two converters are injected.
 */
using EvtaRix.Marvin.Desktop.Service.ImageConverter.Dto;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.imageconverter;
using System;

namespace EvtaRix.Marvin.Desktop.Service.ImageConverter
{
    internal class ImageConverterService : IBackendService
    {
        public string HostObjectName => "tiff";
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;

        public ImageConverterService
        (
            IRequestConverter requestConverter,
            IChemicalServiceResponseConverter responseConverter
        )
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
        }

        public string Handle(string request)
        {
            var dto = requestConverter.Convert<ImageConverterDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(ImageConverterDto dto)
        {
            var imageConverterRequest = new ImageConverterRequest();

            // The .NET string needs an explicit java.lang.String cast before the Java setter
            // accepts it.
            imageConverterRequest.setImageBase64((java.lang.String)dto.ImageBase64);

            var imageConverterService = new DefaultImageConverterService();

            return imageConverterService.convertToTiff(imageConverterRequest);
        }
    }
}
