namespace evtarix.core.structure
{
    /// <summary>
    /// Java interface of a structure seen by structure builders.
    /// </summary>
    public interface StructureForBuilder
    {
    }
}
