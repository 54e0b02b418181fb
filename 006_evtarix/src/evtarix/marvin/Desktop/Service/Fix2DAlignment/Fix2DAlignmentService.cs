/*
 * Forwards a 2D alignment request for one structure. Handle converts the request string into a
 * Fix2DAlignmentDto. GetServiceResponseFor maps that DTO onto a Java Fix2DAlignmentRequest and
 * calls fix2DAlignment on a new DefaultChemicalService. The response converter turns the Java
 * result back into a string. Exceptions are not caught here.
 */
using EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Dto;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Service.Fix2DAlignment
{
    // NOT ComVisible
    // NOT ClassInterface
    internal class Fix2DAlignmentService : IBackendService
    {
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public string HostObjectName { get; } = "fix2DAlignment";

        public Fix2DAlignmentService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string request)
        {
            var fix2DAlignmentRequest = requestConverter.Convert<Fix2DAlignmentDto>(request);
            var fix2DAlignmentResponse = GetServiceResponseFor(fix2DAlignmentRequest);
            return responseConverter.Convert(fix2DAlignmentResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(Fix2DAlignmentDto dto)
        {
            // Structure, Opts, InputFormat and OutputFormat each need a matching setter on
            // Fix2DAlignmentRequest, or MappingException is thrown.
            var fix2daligmentRequest = propertyMapper.Map<Fix2DAlignmentDto, com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentRequest>(dto);
            var defaultChemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            return defaultChemicalService.fix2DAlignment(fix2daligmentRequest);
        }
    }
}
