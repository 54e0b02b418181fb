/*
 * Turns a chemical service response into a JSON string. Its HTTP status code and body are copied
 * into a ServiceResponseDto, which the injected JSON converter then serializes.
 */
using System;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Service.Dto;
using com.evtarix.marvin.service.response;

namespace EvtaRix.Marvin.Desktop.Service.Response
{
    internal class ResponseConverter : IChemicalServiceResponseConverter, IResponseConverter<ChemicalServiceResponse, string>
    {
        private readonly IJsonConverter jsonConverter;

        public ResponseConverter(IJsonConverter jsonConverter)
        {
            // Fails at construction when no serializer is supplied, so Convert never calls through
            // a null converter.
            this.jsonConverter = jsonConverter ?? throw new ArgumentNullException(nameof(jsonConverter));
        }

        public string Convert(ChemicalServiceResponse sourceObject)
        {
            if (sourceObject == null)
            {
                throw new ArgumentNullException(nameof(sourceObject));
            }

            // Only the numeric HTTP status code is kept, not the status object itself.
            var responseDto = new ServiceResponseDto
            {
                Status = sourceObject.getStatus().getHttpStatusCode(),
                Body = sourceObject.getBody()
            };
            
            return jsonConverter.Serialize(responseDto);
        }
    }
}
