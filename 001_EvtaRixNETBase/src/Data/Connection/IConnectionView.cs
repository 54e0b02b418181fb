using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents a view of a connection.
    /// </summary>
    public interface IConnectionView
    {
        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        IConnectionViewObserver Presenter { get; set; }

        /// <summary>
        /// Adds a specific connection view with the specified display name. A tab page is made on the view for the specific connection view.
        /// </summary>
        /// <param name="displayName">The display name shown on the tab page.</param>
        /// <param name="view">The view for the specific connection.</param>
        void AddSpecificConnectionView(string displayName, ISpecificConnectionView view);

        /// <summary>
        /// Gets or sets the key of the selected tab page.
        /// </summary>
        string SelectedTabPageKey{ get;set; }

        /// <summary>
        /// Gets or sets the index of the selected tab page.
        /// </summary>
        int TabPagesIndex { get; set; }

        /// <summary>
        /// Sets the tab page to visible or invisible.
        /// </summary>
        /// <param name="index">Index of the tab page.</param>
        /// <param name="visible">Visible or not.</param>
        void SetTabPageVisible(int index, bool visible);


        #region Properties

        /// <summary>
        /// Gets or sets the connection name.
        /// </summary>
        string ConnectionName { get; set; }

        /// <summary>
        /// Gets or sets whether the authentication is integrated (MS Windows) or not.
        /// </summary>
        bool IntegratedAuthentication { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Gets or sets whether to save the password or not.
        /// This property is meaningful only if an encryption provider is set.
        /// </summary>
        bool SavePassword { get; set; }

        /// <summary>
        /// Gets or sets whether to encrypt the password or not.
        /// </summary>
        bool EncryptPassword { get; set; }

        /// <summary>
        /// Gets or sets whether username (and password) editing is enabled or not.
        /// <see cref="IntegratedAuthentication"/>.
        /// </summary>
        bool UserNameEnabled { get; set; }

        /// <summary>
        /// Companion of UserNameEnabled. Both are expected to follow IntegratedAuthentication, so
        /// the fields are disabled when integrated login is used. The password field can also be
        /// enabled or disabled on its own. Keep it in step with UserNameEnabled when authentication
        /// changes, or the dialog may accept a password that is never used. EncryptPasswordEnabled
        /// below depends on this field being editable.
        /// </summary>
        bool PasswordEnabled { get; set; }

        /// <summary>
        /// Gets or sets whether encryption can be enabled or not.
        /// This property is meaningful only if an encryption provider is set.
        /// </summary>
        bool EncryptPasswordEnabled { get; set; }

        #endregion
    }
}
