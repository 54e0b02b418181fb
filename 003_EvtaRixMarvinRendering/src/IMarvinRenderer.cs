/*
 * Declares an asynchronous rendering contract that takes a cxon string, a target image type, and
 * optional export options.
 */
using System.Threading.Tasks;
using EvtaRix.Marvin.Rendering.Settings;

namespace EvtaRix.Marvin.Rendering;

public enum ImageType
{
    Jpg,
    Png,
    Svg,
    Tiff,
    WebP
}

public interface IMarvinRenderer
{
    Task<string> RenderCxon(string cxon, ImageType imageType, ExportOptions exportOptions = null);
}
