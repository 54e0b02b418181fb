/*
 * Serves the "clean" host object. Handle deserializes a CleanDto, copies all of its properties
 * into a Java CleanRequest with the property mapper, and calls cleanMolecule on a new
 * DefaultChemicalService. It then converts the ChemicalServiceResponse back to a string for the
 * script. Nothing is cached between calls, and exceptions from any step propagate to the caller.
 */
using EvtaRix.Marvin.Desktop.Service.Clean.Dto;
using EvtaRix.Marvin.Desktop.Service.Extensions;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.clean;
using com.evtarix.marvin.service.response;
using System;
using EnumConverter = EvtaRix.Marvin.Desktop.Service.Extensions.EnumConverter;

namespace EvtaRix.Marvin.Desktop.Service.Clean
{
    internal class CleanService : IBackendService
    {
        public string HostObjectName => "clean";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public CleanService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter,
            IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter =
                responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException((nameof(propertyMapper)));
        }

        public string Handle(string request)
        {
            CleanDto cleanDto = requestConverter.Convert<CleanDto>(request);
            ChemicalServiceResponse response = GetServiceResponseFor(cleanDto);
            return responseConverter.Convert(response);
        }

        private ChemicalServiceResponse GetServiceResponseFor(CleanDto dto)
        {
            // No properties are excluded, so every CleanDto property must have a matching,
            // compatible property on CleanRequest.
            CleanRequest cleanRequest = propertyMapper.Map<CleanDto, CleanRequest>(dto);

            DefaultChemicalService defaultChemicalService = new DefaultChemicalService();
            return defaultChemicalService.cleanMolecule(cleanRequest);
        }
    }
}
