using EvtaRix.Marvin.Desktop.Service.Dto;

namespace EvtaRix.Marvin.Desktop.Service.Response
{
    /// <summary>
    /// Converts a service response to the JSON returned to the editor.
    /// </summary>
    public interface IServiceResponseConverter : IResponseConverter<ServiceResponseDto, string>
    {
    }
}
