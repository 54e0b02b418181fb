namespace evtarix.naming
{
    /// <summary>
    /// Java interface of a name-to-structure converter, registered through NameConverters.
    /// </summary>
    public interface NameConverter
    {
    }
}
