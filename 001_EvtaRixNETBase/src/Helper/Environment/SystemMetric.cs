namespace EvtaRix.NET.Base.Helper.Environment
{
    /// <summary>
    /// The user32 GetSystemMetrics indexes.
    /// </summary>
    internal enum SystemMetric
    {
    }
}
