/*
 * Runs a prefix search. Handle deserializes the JSON into a SearchDto. GetServiceResponseFor maps
 * it onto a Java SearchRequest and calls search on a new DefaultChemicalService. The Java response
 * is then converted back to a string. A Limit absent from the JSON reaches the mapper as zero, and
 * a missing Prefix reaches it as null.
 */
using System;
using com.evtarix.marvin.service;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Search.Dto;
using JavaSearchRequest = com.evtarix.marvin.service.search.SearchRequest;

namespace EvtaRix.Marvin.Desktop.Service.Search
{
    public class SearchService : IBackendService
    {
        public string HostObjectName => "search";

        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public SearchService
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
        /// Blank JSON throws ArgumentException before the search. A null Java response makes the
        /// response converter throw ArgumentNullException.
        /// </summary>
        public string Handle(string request)
        {
            var dto = requestConverter.Convert<SearchDto>(request);

            var response = GetServiceResponseFor(dto);

            return responseConverter.Convert(response);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor
        (
            SearchDto dto
        )
        {
            var request = propertyMapper.Map<SearchDto, JavaSearchRequest>(dto);

            var chemicalService = new DefaultChemicalService();

            return chemicalService.search(request);
        }
    }
}
