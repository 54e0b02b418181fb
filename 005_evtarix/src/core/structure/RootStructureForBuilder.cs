namespace evtarix.core.structure
{
    /// <summary>
    /// Java interface of a root structure seen by structure builders.
    /// </summary>
    public interface RootStructureForBuilder
    {
    }
}
