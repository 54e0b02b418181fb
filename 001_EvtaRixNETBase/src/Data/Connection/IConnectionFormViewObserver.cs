using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents an observer of the <see cref="IConnectionViewForm"/>.
    /// </summary>
    public interface IConnectionFormViewObserver
    {
        /// <summary>
        /// Called when the dialog is OKed.
        /// </summary>
        void OKClicked();

        /// <summary>
        /// Called when the dialog is Cancelled.
        /// </summary>
        void CancelClicked();
    }
}
