namespace evtarix.formats.documents.jchemoffice
{
    /// <summary>
    /// Java interface of molecule data in a document.
    /// </summary>
    public interface IMoleculeData
    {
    }
}
