namespace evtarix.license
{
    /// <summary>
    /// Java interface of a licensed component; the licence is checked on the Java side.
    /// </summary>
    public interface Licensable
    {
    }
}
