/*
 * Enumerates a Markush structure. Handle deserializes the JSON into a MarkushEnumerationDto.
 * GetServiceResponseFor maps it onto a Java MarkushEnumerationRequest and calls enumerate on a new
 * DefaultChemicalService. The Java response is then converted back to a string. Result count,
 * timeout and filter settings travel only through the mapper, so a field missing from the JSON
 * reaches it as zero, false or null.
 */
using System;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Markush.Dto;
using JavaMarkushEnumerationRequest = com.evtarix.marvin.service.markush.MarkushEnumerationRequest;
using com.evtarix.marvin.service;

namespace EvtaRix.Marvin.Desktop.Service.Markush
{
    internal class MarkushEnumerationService : IBackendService
    {
        public string HostObjectName => "markushenumeration";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        /// <summary>
        /// The constructor is internal, so instances can be created only by code inside this
        /// assembly. Each collaborator must be non-null.
        /// </summary>
        internal MarkushEnumerationService
        (
            IRequestConverter requestConverter,
            IChemicalServiceResponseConverter responseConverter,
            IPropertyMapper propertyMapper
        )
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException(nameof(propertyMapper));
        }

        /// <summary>
        /// Blank JSON throws ArgumentException before enumeration starts. A null Java response
        /// makes the response converter throw ArgumentNullException.
        /// </summary>
        public string Handle(string request)
        {
            var dto = requestConverter.Convert<MarkushEnumerationDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor
        (
            MarkushEnumerationDto dto
        )
        {
            var request = propertyMapper.Map<MarkushEnumerationDto, JavaMarkushEnumerationRequest>(dto);

            var chemicalService = new DefaultChemicalService();

            return chemicalService.enumerate(request);
        }
    }
}
