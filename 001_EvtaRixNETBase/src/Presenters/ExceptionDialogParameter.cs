using System;

using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{    /// <summary>
    /// Exception dialog parameter implementation.
    /// </summary>
    public class ExceptionDialogParameter : DialogParameter, IExceptionDialogViewProperty
    {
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
        public Exception Exception { get; set; }

        #endregion
    }
}
