/*
 * Serves aromatization requests. Handle turns the incoming string into an AromatizerDto.
 * GetServiceResponseFor then copies its properties onto a Java AromatizerRequest through the
 * property mapper and passes that request to a DefaultChemicalService. The response converter
 * turns the returned ChemicalServiceResponse back into a string. The three collaborators are set
 * once in the constructor and never change, so calls share no other state.
 */
using EvtaRix.Marvin.Desktop.Service.Aromatize.Dto;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Service.Aromatize
{
    // NOT ComVisible
    // NOT ClassInterface
    public class AromatizerService : IBackendService
    {
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public string HostObjectName { get; } = "aromatize";

        public AromatizerService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            // Each collaborator is required; a null one fails construction at once instead of at
            // the first Handle call.
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string request)
        {
            var dto = requestConverter.Convert<AromatizerDto>(request);
            var aromatizerResponse = GetServiceResponseFor(dto);
            return responseConverter.Convert(aromatizerResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(AromatizerDto dto)
        {
            // Every AromatizerDto property needs a set<Name> method on AromatizerRequest, or the
            // mapper throws MappingException.
            var aromatizationRequest = propertyMapper
                .Map<AromatizerDto, com.evtarix.marvin.service.aromatizer.AromatizerRequest>(dto);
            // A new Java service is created for every request; no instance is kept between calls.
            var javaChemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return javaChemicalService.aromatize(aromatizationRequest);
        }
    }
}
