/*
 * Produces an IUPAC name for a structure. Handle reads the JSON as a MolConverterDto, the same
 * shape the molconvert services read. GetServiceResponseFor builds a Java MolConverterRequest from
 * it and calls iupacNaming on a new DefaultChemicalService. The Java response is then converted
 * back to a string.
 */
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.MolConverter.Dto;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.molconverter;
using System;

namespace EvtaRix.Marvin.Desktop.Service.IupacNaming
{
    internal class IupacNamingService : IBackendService
    {
        public string HostObjectName => "iupacnaming";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public IupacNamingService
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

        public string Handle(string request)
        {
            var dto = requestConverter.Convert<MolConverterDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(MolConverterDto dto)
        {
            // The mapper receives the name of InputParams as an extra argument, and that property
            // is then set separately below.
            var molConverterRequest = propertyMapper
                .Map<MolConverterDto, MolConverterRequest>(dto,
                    new string[] { nameof(dto.InputParams) });

            if (dto.InputParams != null)
            {
                // This runs only when InputParams is non-null, so an absent value never reaches
                // the Java setter. The explicit java.lang.String cast is what lets the .NET string
                // reach that setter.
                molConverterRequest.setInputParams((java.lang.String)dto.InputParams);
            }

            var chemicalService = new DefaultChemicalService();

            return chemicalService.iupacNaming(molConverterRequest);
        }
    }
}
