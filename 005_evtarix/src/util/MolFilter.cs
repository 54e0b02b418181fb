namespace evtarix.util
{
    /// <summary>
    /// Java interface of a molecule filter, handed to MolExporter.setClean.
    /// </summary>
    public interface MolFilter
    {
    }
}
