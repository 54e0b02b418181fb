/*
 * Converts a molecule together with a selection. Handle deserializes the JSON into a
 * MolConverterSelectionDto. GetServiceResponseFor builds a Java MolConverterSelectionRequest from
 * it and calls molConvert on a new DefaultChemicalService. The Java response is then converted
 * back to a string. It follows the molconvert service but also carries the selected identifiers
 * and positions. The class has no access modifier, so it is internal to this assembly.
 */
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.MolConverter.Dto;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.molconverter;
using System;

namespace EvtaRix.Marvin.Desktop.Service.MolConverter
{
    class MolConverterSelectionService : IBackendService
    {
        public string HostObjectName => "molconvert/selection";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public MolConverterSelectionService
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

        public string Handle(string molConverterJson)
        {
            var dto = requestConverter.Convert<MolConverterSelectionDto>(molConverterJson);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(MolConverterSelectionDto dto)
        {
            // The name of InputParams goes to the mapper as an extra argument, and the property
            // itself is set by hand below.
            var molConverterSelectionRequest = propertyMapper
                .Map<MolConverterSelectionDto, MolConverterSelectionRequest>(dto,
                    new string[] { nameof(dto.InputParams) });

            // Only a non-null InputParams is passed on, cast explicitly to java.lang.String for
            // the Java setter.
            if (dto.InputParams != null)
            {
                molConverterSelectionRequest.setInputParams((java.lang.String)dto.InputParams);
            }

            var chemicalService = new DefaultChemicalService();

            return chemicalService.molConvert(molConverterSelectionRequest);
        }
    }
}
