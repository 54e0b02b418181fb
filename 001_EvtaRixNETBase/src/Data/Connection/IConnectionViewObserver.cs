namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents an observer of the <see cref="IConnectionView"/>.
    /// </summary>
    public interface IConnectionViewObserver
    {
        #region Methods

        /// <summary>
        /// Called when the connection name changed.
        /// </summary>
        void ConnectionNameChanged();
        /// <summary>
        /// Called when the integrated authentication changed or not.
        /// </summary>
        void IntegratedAuthenticationChanged();
        /// <summary>
        /// Called when the user name changed or not.
        /// </summary>
        void UserNameChanged();
        /// <summary>
        /// Called when the password changed or not.
        /// </summary>
        void PasswordChanged();
        /// <summary>
        /// Called when the save password changed or not.
        /// </summary>
        void SavePasswordChanged();
        /// <summary>
        /// Called when the encrypt password changed or not.
        /// </summary>
        void EncryptPasswordChanged();

        /// <summary>
        /// Called when the tab changed.
        /// </summary>
        void TabChanged();
        #endregion
    }

}
