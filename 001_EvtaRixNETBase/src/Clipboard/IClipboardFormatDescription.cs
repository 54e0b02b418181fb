namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Represents a <see cref="ClipboardFormat" />'s description.
    /// </summary>
    public interface IClipboardFormatDescription
    {
        /// <summary>
        /// Gets the description of a <see cref="ClipboardFormat" />.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the format header of a <see cref="ClipboardFormat" />.
        /// </summary>
        string FormatHeader { get; }
    }
}
