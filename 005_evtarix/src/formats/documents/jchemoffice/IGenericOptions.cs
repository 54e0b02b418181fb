namespace evtarix.formats.documents.jchemoffice
{
    /// <summary>
    /// Java interface of document options.
    /// </summary>
    public interface IGenericOptions
    {
    }
}
