namespace evtarix.marvin.util
{
    /// <summary>
    /// Java interface for callbacks by name.
    /// </summary>
    public interface CallbackIface
    {
    }
}
