namespace EvtaRix.NET.Base.View
{
    public enum CursorType
    {
        Default,
        Wait
    }
}
