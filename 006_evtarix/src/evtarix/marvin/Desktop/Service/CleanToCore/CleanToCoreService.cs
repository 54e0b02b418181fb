/*
 * Serves the "cleantocore" host object. Handle deserializes a CleanToCoreDto, copies the simple
 * properties into a CleanToCoreRequest, and converts the alignment reference separately. It then
 * calls cleanToCore on a new DefaultChemicalService and returns the converted response as a
 * string. Errors from any step are not caught here.
 */
using EvtaRix.Marvin.Desktop.Service.CleanToCore.Dto;
using EvtaRix.Marvin.Desktop.Service.Extensions;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.cleantocore;
using com.evtarix.marvin.service.response;
using System;
using EnumConverter = EvtaRix.Marvin.Desktop.Service.Extensions.EnumConverter;

namespace EvtaRix.Marvin.Desktop.Service.CleanToCore
{
    internal class CleanToCoreService : IBackendService
    {
        public string HostObjectName => "cleantocore";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public CleanToCoreService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException((nameof(propertyMapper)));
        }

        public string Handle(string request)
        {
            CleanToCoreDto cleanToCoreDto = requestConverter.Convert<CleanToCoreDto>(request);
            ChemicalServiceResponse response = GetServiceResponseFor(cleanToCoreDto);
            return responseConverter.Convert(response);
        }

        private ChemicalServiceResponse GetServiceResponseFor(CleanToCoreDto dto)
        {
            // AlignmentReference is excluded because the DTO holds an AlignmentReferenceValues
            // enum while the request takes an AlignmentReference. A direct property copy would not
            // match those types.
            CleanToCoreRequest cleanToCoreRequest = propertyMapper.Map<CleanToCoreDto, CleanToCoreRequest>(dto, excludedProperties: nameof(dto.AlignmentReference));

            // EnumConverter maps the DTO's enum value onto the Java AlignmentReference, and
            // setReference stores it on the request.
            cleanToCoreRequest.setReference(EnumConverter.Convert<AlignmentReferenceValues, AlignmentReference>(dto.AlignmentReference));

            DefaultChemicalService defaultChemicalService = new DefaultChemicalService();
            return defaultChemicalService.cleanToCore(cleanToCoreRequest);
        }
    }
}
