namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// A view control; the caller of the library implements it.
    /// </summary>
    public interface IControl
    {
        void SetCursor(CursorType cursorType);
    }
}
