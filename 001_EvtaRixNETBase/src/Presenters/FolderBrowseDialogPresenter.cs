using System;
using System.IO;

using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// FolderBrowse dialog presenter.
    /// </summary>
    public class FolderBrowseDialogPresenter : AbstractIODialogPresenter<IFolderBrowseDialog>, IFolderBrowseDialogPresenter
    {
        #region IFolderBrowseDialogViewProperty Members

        /// <summary>
        /// Gets or sets the Root folder.
        /// </summary>
        /// <value>The Root folder.</value>
        public Environment.SpecialFolder RootFolder
        {
            get { return View.RootFolder; }
            set { View.RootFolder = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return View.Description; }
            set { View.Description = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FolderBrowseDialogPresenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="settings">The dialog settings.</param>
        public FolderBrowseDialogPresenter( IFolderBrowseDialog view, IDialogSettings settings ) : base( view, settings ) 
        { 
        }
        #endregion

        #region Public members

        /// <summary>
        /// <seealso cref="EvtaRix.NET.Base.Presenters.AbstractIODialogPresenter<IFolderBrowseDialog>.ShowDialog()"/>
        /// </summary>
        public override DialogResponse ShowDialog()
        {
            // The saved folder is used only when the caller left DefaultDirectory empty and that
            // folder still exists on disk. A caller-supplied directory always wins.
            if ( Directory.Exists( Settings.LastFolderDirectory ) && string.IsNullOrEmpty( DefaultDirectory ) )
                DefaultDirectory = Settings.LastFolderDirectory;

            // The base presenter runs the view and fills DefaultDirectory with the user's choice.
            DialogResponse response = base.ShowDialog();

            // Both OK and Yes count as acceptance. Any other response leaves the saved settings
            // untouched.
            if ( response == DialogResponse.OK || response == DialogResponse.Yes )
            {
                Settings.LastFolderDirectory = DefaultDirectory;
                // Settings are persisted right away, so the next dialog of any kind sees the new
                // folder.
                Settings.Save();
            }

            return response;
        }
        #endregion
    }
}
