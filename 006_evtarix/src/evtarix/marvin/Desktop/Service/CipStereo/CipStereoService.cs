/*
 * Forwards a CIP stereo request. Handle converts the request string into a CipStereoDto.
 * GetServiceResponseFor maps that DTO onto a Java CipStereoRequest and calls calculateCipStereo on
 * a new DefaultChemicalService. The resulting ChemicalServiceResponse is converted back to a
 * string for the caller. Only the three collaborators set in the constructor are kept between
 * calls.
 */
using EvtaRix.Marvin.Desktop.Service.CipStereo.Dto;

using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Service.CipStereo
{
    // NOT ComVisible
    // NOT ClassInterface
    internal class CipStereoService : IBackendService
    {
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public string HostObjectName { get; } = "cipStereo";

        public CipStereoService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string cipStereoJson)
        {
            // Exceptions from conversion, mapping or the Java call are not caught here and reach
            // the caller of Handle.
            var request = requestConverter.Convert<CipStereoDto>(cipStereoJson);
            var cipStereoResponse = GetServiceResponseFor(request);
            return responseConverter.Convert(cipStereoResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(CipStereoDto dto)
        {
            // Structure and InputParams are both copied by name, so CipStereoRequest must expose
            // setStructure and setInputParams, matched case-insensitively.
            var cipStereoRequest = propertyMapper.Map<CipStereoDto, com.evtarix.marvin.service.cipstereo.CipStereoRequest>(dto);
            var defaultChemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return defaultChemicalService.calculateCipStereo(cipStereoRequest);
        }
    }
}
