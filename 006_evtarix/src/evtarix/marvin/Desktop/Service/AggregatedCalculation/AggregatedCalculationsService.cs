/*
 * Serves the "aggregatedcalculations" host object. It turns one JSON request into a single
 * aggregated chemical-service call and returns the converted response. Handle deserializes an
 * AggregatedCalculationsDto, copies its flat fields with the property mapper, and builds a
 * CalculationRequests container. In that container each calculation section present in the DTO
 * becomes its own request object. Sections that are absent stay unset, so the backend receives
 * only the calculations the caller asked for.
 */
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Dto;
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Solubility.Dto;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.calculation;
using com.evtarix.marvin.service.calculation.ph;
using com.evtarix.marvin.service.calculation.pka;
using com.evtarix.marvin.service.calculation.psa;
using com.evtarix.marvin.service.calculation.solubility;
using com.evtarix.marvin.service.response;
using System;
using EnumConverter = EvtaRix.Marvin.Desktop.Service.Extensions.EnumConverter;

namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation
{
    internal class AggregatedCalculationsService : IBackendService
    {
        public string HostObjectName => "aggregatedcalculations";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        internal AggregatedCalculationsService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter,
            IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new ArgumentNullException((nameof(propertyMapper)));
        }

        /// <summary>
        /// Errors from conversion, mapping or the backend are not caught here; they propagate to
        /// the caller.
        /// </summary>
        public string Handle(string request)
        {
            AggregatedCalculationsDto dto = requestConverter.Convert<AggregatedCalculationsDto>(request);
            ChemicalServiceResponse response = GetServiceResponseFor(dto);
            return responseConverter.Convert(response);
        }

        private ChemicalServiceResponse GetServiceResponseFor(AggregatedCalculationsDto dto)
        {
            // Calculations is excluded because its nested DTO type differs from the Java request
            // type. It is filled separately by MapCalculations.
            AggregatedCalculationsRequest request = propertyMapper.Map<AggregatedCalculationsDto, AggregatedCalculationsRequest>(dto, excludedProperties: nameof(dto.Calculations));

            AggregatedCalculationsRequest.CalculationRequests calculationRequests = MapCalculations(dto);

            request.setCalculations(calculationRequests);

            // A new DefaultChemicalService is created for each request; no instance is kept
            // between calls.
            DefaultChemicalService defaultChemicalService = new DefaultChemicalService();

            return defaultChemicalService.calculateAggregated(request);
        }

        /// <summary>
        /// Precondition: dto.Calculations must not be null, because its members are read without a
        /// check. For example, a request containing only "logp" and "pka" sets those two
        /// sub-requests and leaves elemental analysis, polar surface area and solubility unset.
        /// </summary>
        private AggregatedCalculationsRequest.CalculationRequests MapCalculations(AggregatedCalculationsDto dto)
        {
            AggregatedCalculationsRequest.CalculationRequests request = new AggregatedCalculationsRequest.CalculationRequests();
            var calculations = dto.Calculations;

            if (calculations.ElementalAnalysis != null)
            {
                // The elemental analysis DTO has no fields, so only its presence matters. A
                // default request is enough.
                request.setElementalAnalyserRequest(new());
            }

            MapDtoToRequest<LogP.Dto.LogPDto, com.evtarix.marvin.service.calculation.logp.LogPRequest>(
                calculations.Logp,
                r => request.setLogPRequest(r));

            MapDtoToRequest<Pka.Dto.PkaDto, PKARequest>(
                calculations.Pka,
                r => request.setPkaRequest(r));

            MapDtoToRequest<PolarSurfaceArea.Dto.PolarSurfaceAreaDto, PolarSurfaceAreaRequest>(
                calculations.PolarSurfaceArea,
                r => request.setPolarSurfaceAreaRequest(r));

            if (calculations.Solubility != null)
            {
                SolubilityRequest solubilityRequest = MapSolubilityRequest(calculations.Solubility);
                request.setSolubilityRequest(solubilityRequest);
            }

            return request;
        }

        private SolubilityRequest MapSolubilityRequest(Solubility.Dto.SolubilityDto solubilityDto)
        {
            // PhSequence is excluded from the flat copy and mapped on its own. If it is null, the
            // solubility request is sent without a pH sequence.
            SolubilityRequest request = propertyMapper.Map<SolubilityDto, SolubilityRequest>(solubilityDto, excludedProperties: nameof(solubilityDto.PhSequence));

            MapDtoToRequest<PhSequenceDto, PhSequence>(
                solubilityDto.PhSequence,
                r => request.setPhSequence(r));

            return request;
        }

        /// <summary>
        /// Maps and applies a section only when it is present. The setter delegate lets one helper
        /// serve every request type.
        /// </summary>
        private void MapDtoToRequest<TDto, TRequest>(TDto dto, Action<TRequest> setter) where TRequest : class, new()
        {
            if (dto != null)
            {
                TRequest mapped = propertyMapper.Map<TDto, TRequest>(dto);
                setter(mapped);
            }
        }
    }
}
