namespace evtarix.fixers
{
    /// <summary>
    /// Java interface of a structure fixer.
    /// </summary>
    public interface StructureFixer
    {
    }
}
