using System;

using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Folder browse dialog parameter.
    /// </summary>
    public class FolderBrowseDialogParameter : IODialogParameter, IFolderBrowseDialogViewProperty
    {
        #region IFolderBrowseDialogViewProperty Members

        /// <summary>
        /// Gets or sets the Root folder.
        /// </summary>
        /// <value>The Root folder.</value>
        public Environment.SpecialFolder RootFolder { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the default directory.
        /// </summary>
        /// <value>The default directory.</value>
        public string DefaultDirectory { get; set; }

        #endregion
    }
}
