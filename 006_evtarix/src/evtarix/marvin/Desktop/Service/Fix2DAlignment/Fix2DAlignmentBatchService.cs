/*
 * Forwards a batch 2D alignment request. Handle converts the request string into a
 * Fix2DAlignmentBatchDto. GetServiceResponseFor maps that DTO onto a Java
 * Fix2DAlignmentBatchRequest and calls fix2DAlignment on a new DefaultChemicalService. The
 * returned ChemicalServiceResponse is converted back to a string. Only the constructor-set
 * collaborators persist between calls.
 */
using EvtaRix.Marvin.Desktop.Service.Fix2DAlignment.Dto;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;

namespace EvtaRix.Marvin.Desktop.Service.Fix2DAlignment
{
    // NOT ComVisible
    // NOT ClassInterface
    internal class Fix2DAlignmentBatchService : IBackendService
    {
        private readonly IRequestConverter requestConverter;
        private readonly IChemicalServiceResponseConverter responseConverter;
        private readonly IPropertyMapper propertyMapper;

        public string HostObjectName { get; } = "fix2DAlignmentBatch";

        public Fix2DAlignmentBatchService(IRequestConverter requestConverter, IChemicalServiceResponseConverter responseConverter, IPropertyMapper propertyMapper)
        {
            this.requestConverter = requestConverter ?? throw new System.ArgumentNullException(nameof(requestConverter));
            this.responseConverter = responseConverter ?? throw new System.ArgumentNullException(nameof(responseConverter));
            this.propertyMapper = propertyMapper ?? throw new System.ArgumentNullException(nameof(propertyMapper));
        }

        public string Handle(string request)
        {
            var fix2DAlignmentRequest = requestConverter.Convert<Fix2DAlignmentBatchDto>(request);
            var fix2DAlignmentResponse = GetServiceResponseFor(fix2DAlignmentRequest);
            return responseConverter.Convert(fix2DAlignmentResponse);
        }

        private com.evtarix.marvin.service.response.ChemicalServiceResponse GetServiceResponseFor(Fix2DAlignmentBatchDto dto)
        {
            // Structures, Opts, InputFormat and OutputFormat each need a matching setter on the
            // batch request, found case-insensitively.
            var fix2daligmentRequest = propertyMapper.Map<Fix2DAlignmentBatchDto, com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentBatchRequest>(dto);
            var defaultChemicalService = new com.evtarix.marvin.service.DefaultChemicalService();
            // The method name is the same as in the single-structure service; the argument's type
            // Fix2DAlignmentBatchRequest is what differs.
            return defaultChemicalService.fix2DAlignment(fix2daligmentRequest);
        }
    }
}
