namespace EvtaRix.NET.Base.Helper.Environment
{
    /// <summary>
    /// The user32 GetSystemMetrics indexes.
    /// </summary>
    internal enum SystemMetric
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
        SM_REMOTESESSION = 0x1000
    }
}
