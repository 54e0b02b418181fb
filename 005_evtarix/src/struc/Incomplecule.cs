namespace evtarix.struc
{
    /// <summary>
    /// Java interface of a possibly incomplete molecule graph.
    /// </summary>
    public interface Incomplecule
    {
    }
}
