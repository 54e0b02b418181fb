using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Message dialog presenter.
    /// </summary>
    public class MessageDialogPresenter : DialogPresenter<IMessageDialog>, IMessageDialogPresenter
    {
        #region IMessageDialogViewProperty Members

        /// <summary>
        /// Gets or sets the Window title.
        /// </summary>
        /// <value>The Window title.</value>
        public string WindowTitle { get; set; }

        /// <summary>
        /// Gets or sets the Message title.
        /// </summary>
        /// <value>The Message title.</value>
        public string MessageTitle { get; set; }

        /// <summary>
        /// Gets or sets the Message details.
        /// </summary>
        /// <value>The Message details.</value>
        public string MessageDetails { get; set; }

        /// <summary>
        /// Gets or sets the Message type.
        /// </summary>
        /// <value>The Message type.</value>
        public MessageTypes MessageType { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageDialogPresenter"/> class.
        /// </summary>
        /// <param name="view"></param>
        public MessageDialogPresenter( IMessageDialog view )
            : base( view )
        { 
        
        }
        #endregion
    }
}
