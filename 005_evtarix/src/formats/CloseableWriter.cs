namespace evtarix.formats
{
    /// <summary>
    /// Java interface of a writer that must be closed.
    /// </summary>
    public interface CloseableWriter
    {
        bool write(evtarix.struc.Molecule m);

        void close();
    }
}
