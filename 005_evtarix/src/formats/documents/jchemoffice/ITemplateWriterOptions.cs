namespace evtarix.formats.documents.jchemoffice
{
    /// <summary>
    /// Java interface of template writer options.
    /// </summary>
    public interface ITemplateWriterOptions
    {
    }
}
