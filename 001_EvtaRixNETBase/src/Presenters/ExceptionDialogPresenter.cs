using System;

using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Exception dialog presenter to display user exception.
    /// </summary>
    public class ExceptionDialogPresenter : DialogPresenter<IExceptionDialog>, IExceptionDialogPresenter
    {
        /// <summary>
        /// Mail url.
        /// </summary>
        public const string MAIL_TO = "mailto:support@vendor.example";

        /// <summary>
        /// Forum url.
        /// </summary>
        public const string POST_FORUM_TEXT = "Post to the Forum: http://www.vendor.example/forum/forum92.html";

        private string _ExceptionDetails;
        private string _MailContent;
        private Exception _Ex;

        #region IExceptionDialogViewProperty Members

        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        /// <value>The Message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the Exception.
        /// </summary>
        /// <value>The Exception.</value>
        public Exception Exception
        {
            // Returns the exception as last assigned, which may be null.
            get { return _Ex; }
            set
            {
                // Assigning the exception rebuilds both the details text and the mail content, so
                // neither is recomputed when read later.
                _Ex = value;
                // A null exception leaves the details empty rather than null, so the mail body
                // still formats.
                if (_Ex != null)
                {
                    ExceptionStringBuilder builder = new ExceptionStringBuilder(_Ex);
                    builder.Build();
                    _ExceptionDetails = builder.Text( );
                }
                else
                    _ExceptionDetails = string.Empty;

                // Mail content is captured here, so Message must be set before Exception or the
                // mail carries the old message. The date is the moment of assignment, not of
                // sending.
                _MailContent = GetMailContent();
            }
        }

        #endregion

        #region IExceptionDialogPresenter Members

        /// <summary>
        /// Gets the Mail content.
        /// </summary>
        /// <value>The Mail content.</value>
        public string MailContent { get { return _MailContent; } }

        /// <summary>
        /// Gets the Exception details.
        /// </summary>
        /// <value>The Exception details.</value>
        public string ExceptionDetails { get { return _ExceptionDetails; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionDialogPresenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public ExceptionDialogPresenter( IExceptionDialog view )
            : base( view )
        {
        }
        #endregion

        #region Private members

        private string GetMailContent()
        {
            string subject = "Report exception";
            string headerDate = "Date:{0}";
            string headerOS, headerMessage, headerDetails, content;

            headerDate = string.Format( headerDate, DateTime.Now.ToString( "yyyy-MM-dd hh:mm" ) );
            headerOS = string.Format( "OS:{0}", Environment.OSVersion.VersionString );
            headerMessage = string.Format( "Message:{0}", Message );
            headerDetails = string.Format( "Details:{0}", ExceptionDetails );

            // Each header goes on its own line with CRLF, so the body reads as four lines in the
            // mail client.
            content = string.Format( "{0}\r\n{1}\r\n{2}\r\n{3}", headerDate, headerOS, headerMessage, headerDetails );

            // Subject and body are escaped separately and appended to the mailto address as query
            // parameters.
            return string.Format( "{0}?subject={1}&body={2}",MAIL_TO,Uri.EscapeUriString( subject ),Uri.EscapeUriString( content ) );
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Disposing the presenter disposes its view.
        /// </summary>
        void IDisposable.Dispose()
        {
            View.Dispose();
        }

        #endregion
    }
}
