namespace evtarix.formats
{
    /// <summary>
    /// Java interface of a molecule importer.
    /// </summary>
    public interface MoleculeImporterIface
    {
    }
}
