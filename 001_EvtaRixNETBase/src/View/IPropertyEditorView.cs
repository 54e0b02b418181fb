namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// The view of PropertyEditorPresenter; it edits the object handed to Init.
    /// </summary>
    public interface IPropertyEditorView : IDialog
    {
        void Init(object presenter, object objectInstance);
    }
}
