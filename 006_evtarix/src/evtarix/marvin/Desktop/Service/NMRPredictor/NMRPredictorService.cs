/*
 * Predicts an NMR spectrum. Handle deserializes the JSON into an NMRPredictorDto, whose omitted
 * settings keep the DTO's defaults. GetServiceResponseFor maps it onto a Java NMRPredictorRequest
 * and calls calculateNmr on a new DefaultChemicalService. The Java response is then converted back
 * to a string. The three collaborators are injected, and each must be non-null.
 */
using System;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.NMRPredictor.Dto;
using JavaNMRPredictorRequest = com.evtarix.marvin.service.nmrpredictor.NMRPredictorRequest;
using JavaDefaultChemicalService = com.evtarix.marvin.service.DefaultChemicalService;

namespace EvtaRix.Marvin.Desktop.Service.NMRPredictor
{
    internal class NMRPredictorService : IBackendService
    {
        public string HostObjectName => "nmrpredictor";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public NMRPredictorService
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
        /// Blank JSON throws ArgumentException before any prediction. A null Java response makes
        /// the response converter throw ArgumentNullException.
        /// </summary>
        public string Handle(string request)
        {
            var dto = requestConverter.Convert<NMRPredictorDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor
        (
            NMRPredictorDto dto
        )
        {
            var request = propertyMapper.Map<NMRPredictorDto, JavaNMRPredictorRequest>(dto);

            // JavaDefaultChemicalService is an alias for the same DefaultChemicalService class
            // that the other services use.
            var chemicalService = new JavaDefaultChemicalService();

            return chemicalService.calculateNmr(request);
        }
    }
}
