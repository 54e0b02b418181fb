namespace EvtaRix.NET.Base.Presenters
{
    using System;

    public interface IPropertyEditorPresenter<T> : IDisposable
    {
        T ObjectInstance { get; }
        bool Edit();
        void Save();
        void Cancel();
    }
}
