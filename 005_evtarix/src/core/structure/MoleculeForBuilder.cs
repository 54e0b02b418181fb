namespace evtarix.core.structure
{
    /// <summary>
    /// Java interface of a molecule seen by structure builders.
    /// </summary>
    public interface MoleculeForBuilder
    {
    }
}
