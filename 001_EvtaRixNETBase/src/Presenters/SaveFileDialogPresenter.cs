/*
 * Wraps the base save-file dialog so it remembers the last folder in the dialog settings. Before
 * showing, the saved folder becomes the starting directory, but only if the caller left
 * DefaultDirectory empty and the folder still exists on disk.
 */
using System.IO;

using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// SaveFile dialog presenter.
    /// </summary>
    public class SaveFileDialogPresenter : AbstractFileIODialogPresenter<ISaveFileDialog>, ISaveFileDialogPresenter
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveFileDialogPresenter"/> class.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="settings"></param>
        public SaveFileDialogPresenter( ISaveFileDialog view, IDialogSettings settings ) : base( view, settings ) { }
        #endregion

        #region Public members

        /// <summary>
        /// <seealso cref="AbstractIODialogPresenter<ISaveFileDialog>.ShowDialog()"/>
        /// </summary>
        public override DialogResponse ShowDialog()
        {
            if ( Directory.Exists( Settings.LastSaveFileDirectory ) && string.IsNullOrEmpty( DefaultDirectory ) )
                DefaultDirectory = Settings.LastSaveFileDirectory;

            DialogResponse response = base.ShowDialog();

            // Only OK or Yes updates the saved folder; any other response leaves the settings as
            // they were.
            if ( response == DialogResponse.OK || response == DialogResponse.Yes )
            {
                // Stores the folder of the target file, not the file itself: "C:\out\copy.txt"
                // becomes "C:\out".
                Settings.LastSaveFileDirectory = Path.GetDirectoryName( FileName );
                Settings.Save();
            }
            return response;
        }
        #endregion
    }
}
