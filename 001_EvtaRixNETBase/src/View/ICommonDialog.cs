namespace EvtaRix.NET.Base.View
{
    using System;
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of a DialogPresenter; the caller of the library implements it and registers it.
    /// </summary>
    public interface ICommonDialog : IDisposable
    {
        void Init(IDialogPresenter presenter);
        DialogResponse ShowAsDialog();
    }
}
