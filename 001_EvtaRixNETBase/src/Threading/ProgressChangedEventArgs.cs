using System;

namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// provides data for the the BackgroundWorker.ProgressChanged event.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        private readonly int progressPercentage;
        private readonly object userState;

        /// <summary>
        /// Both values are fixed at construction. The percentage is passed through as given, with
        /// no range check, so it can lie outside 0 to 100.
        /// </summary>
        public ProgressChangedEventArgs(int progressPercentage, Object userState)
        {
            this.progressPercentage = progressPercentage;
            this.userState = userState;
        }
        #region Properties

        /// <summary>
        /// Gets the asynchronous task progress percentage.
        /// </summary>
        public int ProgressPercentage
        {
            get { return progressPercentage; }
        }

        public object UserState
        {
            get { return userState; }
        }
        #endregion
    }
}
