using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents a connection view form.
    /// </summary>
    
    public interface IConnectionViewForm : IDialog
    {
        /// <summary>
        /// Gets or sets the presenter of this dialog.
        /// </summary>
        IConnectionFormViewObserver Presenter { get; set; }

        /// <summary>
        /// Gets the view that contains the connection info.
        /// </summary>
        IConnectionView ConnectionView { get; }
    }
}
