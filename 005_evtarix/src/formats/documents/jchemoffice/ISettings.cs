namespace evtarix.formats.documents.jchemoffice
{
    /// <summary>
    /// Java interface of report settings.
    /// </summary>
    public interface ISettings
    {
    }
}
