namespace EvtaRix.NET.Base.View
{
    using System;

    /// <summary>
    /// A view window; the caller of the library implements it.
    /// </summary>
    public interface IForm : IDisposable
    {
        void Close();
    }
}
