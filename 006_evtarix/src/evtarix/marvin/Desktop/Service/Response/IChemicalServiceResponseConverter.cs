using com.evtarix.marvin.service.response;

namespace EvtaRix.Marvin.Desktop.Service.Response
{
    /// <summary>
    /// Converts a chemical service response to the JSON returned to the editor.
    /// </summary>
    public interface IChemicalServiceResponseConverter : IResponseConverter<ChemicalServiceResponse, string>
    {
    }
}
