/*
 * Converts a molecule between representations. Handle deserializes the JSON into a
 * MolConverterDto. GetServiceResponseFor builds a Java MolConverterRequest with the property
 * mapper and calls molConvert on a new DefaultChemicalService. The Java response is then converted
 * back to a string. The class has no access modifier, so it is internal to this assembly.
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
    class MolConverterService : IBackendService
    {
        public string HostObjectName => "molconvert";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public MolConverterService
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
        /// Blank JSON throws ArgumentException, and a null Java response throws
        /// ArgumentNullException in the response converter.
        /// </summary>
        public string Handle(string molConverterJson)
        {
            var dto = requestConverter.Convert<MolConverterDto>(molConverterJson);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(MolConverterDto dto)
        {
            // The mapper is handed the name of InputParams as an extra argument, and the setter
            // below supplies that property itself.
            var molConverterRequest = propertyMapper
                .Map<MolConverterDto, MolConverterRequest>(dto,
                    new string[] { nameof(dto.InputParams) });

            // This is skipped when InputParams is null, so the Java setter only ever receives a
            // cast java.lang.String.
            if (dto.InputParams != null)
            {
                molConverterRequest.setInputParams((java.lang.String)dto.InputParams);
            }

            var chemicalService = new DefaultChemicalService();

            return chemicalService.molConvert(molConverterRequest);
        }
    }
}
