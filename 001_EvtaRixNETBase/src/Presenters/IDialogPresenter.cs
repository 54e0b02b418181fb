/*
 * A disposable dialog presenter whose ShowDialog returns a DialogResponse.
 */
using System;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IDialogPresenter : IDisposable, IDialogViewProperty
    {
        DialogResponse ShowDialog();
    }
}
