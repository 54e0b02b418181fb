/*
 * An exception dialog presenter that adds read-only exception details and mail content.
 */
namespace EvtaRix.NET.Base.Presenters
{
    public interface IExceptionDialogPresenter : IDialogPresenter, IExceptionDialogViewProperty
    {
        string ExceptionDetails { get; }
        string MailContent { get; }
    }
}
