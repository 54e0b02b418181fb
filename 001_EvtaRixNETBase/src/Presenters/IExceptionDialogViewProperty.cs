/*
 * Dialog properties for a message and the exception to show.
 */
using System;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IExceptionDialogViewProperty : IDialogViewProperty
    {
        string Message { get; set; }

        Exception Exception { get; set; }
    }
}
