using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents an image type.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ImageType
    {
        /// <summary>
        /// Joint Photographic Experts Group, a standard format for image storage using compression.
        /// </summary>
        Jpg,
        /// <summary>
        /// Portable Network Graphics, a standard format for low-loss image storage using compression.
        /// </summary>
        Png,
        /// <summary>
        /// Scalable Vector Graphics, a standard vector image format using XML.
        /// </summary>
        Svg,
        /// <summary>
        /// Tagged Image File Format, a standard format for high-quality image storage using compression.
        /// </summary>
        Tiff,
        /// <summary>
        /// WebP, a new image format that provides both lossless and lossy compression for images on the web.
        /// </summary>
        WebP
    }
}
