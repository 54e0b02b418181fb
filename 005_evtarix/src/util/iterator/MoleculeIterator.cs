namespace evtarix.util.iterator
{
    /// <summary>
    /// Java interface of an iterator over molecules.
    /// </summary>
    public interface MoleculeIterator
    {
    }
}
