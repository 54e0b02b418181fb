/*
 * Forwards a batch clean request. Handle converts the request string into a CleanBatchDto.
 * GetServiceResponseFor builds a Java CleanBatchRequest from it and calls cleanMolecule on a new
 * DefaultChemicalService, and the response converter turns the result back into a string. The
 * nested entries need their own pass: the top-level mapping skips them, and each entry DTO is
 * mapped onto a Java CleanBatchEntry. The finished list is set on the request last, after all
 * other properties.
 */
using EvtaRix.Marvin.Desktop.Service.Clean.Dto;

using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Service.Clean
{
    // NOT ComVisible
    // NOT ClassInterface
    internal class CleanBatchService : IBackendService
    {
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public string HostObjectName { get; } = "cleanBatch";

        public CleanBatchService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string request)
        {
            var cleanBatch = requestConverter.Convert<CleanBatchDto>(request);
            var cleanBatchResponse = GetServiceResponseFor(cleanBatch);
            return responseConverter.Convert(cleanBatchResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(CleanBatchDto dto)
        {
            // CleanBatchRequest needs a setter for every CleanBatchDto property. The entries are
            // mapped one by one onto Java entries below.
            var cleanBatchRequest = propertyMapper.Map<CleanBatchDto, com.evtarix.marvin.service.clean.CleanBatchRequest>(dto, nameof(dto.entries));
            // An empty entries list still produces an empty Java list, so setEntries is always
            // reached when mapping succeeds.
            var entries = new java.util.ArrayList<com.evtarix.marvin.service.clean.CleanBatchEntry>();
            foreach (var entry in dto.entries)
            {
                // Every entry property must have a matching setter on CleanBatchEntry; a missing
                // one throws MappingException and aborts the whole batch.
                entries.add(propertyMapper.Map<CleanBatchDto.CleanBatchEntryDto, com.evtarix.marvin.service.clean.CleanBatchEntry>(entry));
            }
            cleanBatchRequest.setEntries(entries);
            var defaultChemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return defaultChemicalService.cleanMolecule(cleanBatchRequest);
        }
    }
}
