namespace evtarix.formats.documents.jchemoffice
{
    /// <summary>
    /// Java interface of document conversion options.
    /// </summary>
    public interface IConversionOptions
    {
    }
}
