/*
 * Requests IUPAC numbering for a structure. Handle deserializes the JSON into an
 * IupacNumberingDto. GetServiceResponseFor maps it onto a Java IupacNumberingRequest and passes
 * that request to iupacNumbering on a new DefaultChemicalService. The Java response is then
 * converted back to a string. All three collaborators are injected and must be non-null.
 */
using EvtaRix.Marvin.Desktop.Service.IupacNumbering.Dto;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.iupac;
using System;

namespace EvtaRix.Marvin.Desktop.Service.IupacNumbering
{
    internal class IupacNumberingService : IBackendService
    {
        public string HostObjectName => "iupacnumbering";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public IupacNumberingService
        (
            IRequestConverter requestConverter,
            IChemicalServiceResponseConverter responseConverter,
            IPropertyMapper propertyMapper
        )
        {
            this.requestConverter =
                requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter =
                responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException(nameof(propertyMapper));
        }

        /// <summary>
        /// Empty or whitespace JSON fails with ArgumentException before mapping. JSON that
        /// deserializes to null reaches the mapper as a null DTO.
        /// </summary>
        public string Handle(string request)
        {
            var dto = requestConverter.Convert<IupacNumberingDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor
        (
            IupacNumberingDto dto
        )
        {
            var request = propertyMapper.Map<IupacNumberingDto, IupacNumberingRequest>(dto);

            var chemicalService = new DefaultChemicalService();

            return chemicalService.iupacNumbering(request);
        }
    }
}
