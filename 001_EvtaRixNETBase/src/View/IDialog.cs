namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// A view window shown modally.
    /// </summary>
    public interface IDialog : IForm
    {
        DialogResponse ShowAsDialog();
    }
}
