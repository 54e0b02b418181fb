/*
 * Runs hydrogenization for the host object named hydrogenize. Handle deserializes the JSON into a
 * HydrogenizerDto. GetServiceResponseFor copies it onto a Java HydrogenizerRequest through the
 * property mapper and calls hydrogenize on a new DefaultChemicalService. The Java response is then
 * converted back to a string. The only state is the three injected collaborators, and the
 * constructor checks each one for null.
 */
using System;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Hydrogenize.Dto;
using JavaHydrogenizerRequest = com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest;
using com.evtarix.marvin.service;

namespace EvtaRix.Marvin.Desktop.Service.Hydrogenize
{
    public class HydrogenizerService : IBackendService
    {
        public string HostObjectName => "hydrogenize";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public HydrogenizerService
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
        /// Blank or whitespace JSON throws ArgumentException in the request converter before any
        /// Java code runs. A null Java response makes the response converter throw
        /// ArgumentNullException.
        /// </summary>
        public string Handle(string hydrogenizerJson)
        {
            var dto = requestConverter.Convert<HydrogenizerDto>(hydrogenizerJson);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(HydrogenizerDto dto)
        {
            var request = propertyMapper.Map<HydrogenizerDto, JavaHydrogenizerRequest>(dto);

            var chemicalService = new DefaultChemicalService();

            return chemicalService.hydrogenize(request);
        }
    }
}
