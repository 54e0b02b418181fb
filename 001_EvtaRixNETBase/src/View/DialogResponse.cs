namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// The answer a dialog closed with. Ok and YES are other spellings that callers use.
    /// </summary>
    public enum DialogResponse
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
        Ok = OK,
        YES = Yes
    }
}
