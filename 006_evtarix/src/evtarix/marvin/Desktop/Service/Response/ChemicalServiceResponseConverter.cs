/*
 * Turns a Java ChemicalServiceResponse into the string returned to callers. A null response throws
 * ArgumentNullException. Otherwise the status's HTTP code and the body are copied into a
 * ServiceResponseDto, which the injected IServiceResponseConverter serializes.
 */
using EvtaRix.Marvin.Desktop.Service.Dto;
using System;
using JavaChemicalServiceResponse = com.evtarix.marvin.service.response.ChemicalServiceResponse;

namespace EvtaRix.Marvin.Desktop.Service.Response
{
    internal class ChemicalServiceResponseConverter
        : IChemicalServiceResponseConverter
    {
        private readonly IServiceResponseConverter serviceResponseConverter;

        public ChemicalServiceResponseConverter
        (
            IServiceResponseConverter serviceResponseConverter
        )
        {
            this.serviceResponseConverter =
                serviceResponseConverter ?? throw new ArgumentNullException(nameof(serviceResponseConverter));
        }

        public string Convert(JavaChemicalServiceResponse sourceObject)
        {
            if (sourceObject is null)
            {
                throw new ArgumentNullException(nameof(sourceObject));
            }

            // Example: a response whose status reports HTTP code 200 with body B becomes Status
            // 200, Body B before serialization.
            var dto = new ServiceResponseDto()
            {
                Status = sourceObject.getStatus().getHttpStatusCode(),
                Body = sourceObject.getBody()
            };

            return serviceResponseConverter.Convert(dto);
        }
    }
}
