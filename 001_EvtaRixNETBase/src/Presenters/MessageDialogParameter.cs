using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Message dialog parameter.
    /// </summary>
    public class MessageDialogParameter : DialogParameter, IMessageDialogViewProperty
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
    }
}
