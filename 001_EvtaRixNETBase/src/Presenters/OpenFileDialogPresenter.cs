/*
 * Wraps the base open-file dialog so it remembers the last folder in the dialog settings. Before
 * showing, the saved folder becomes the starting directory, but only if the caller left
 * DefaultDirectory empty and the folder still exists on disk.
 */
using System.IO;

using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// OpenFile dialog presenter.
    /// </summary>
    public class OpenFileDialogPresenter : AbstractFileIODialogPresenter<IOpenFileDialog>, IOpenFileDialogPresenter
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenFileDialogPresenter"/> class.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="settings"></param>
        public OpenFileDialogPresenter( IOpenFileDialog view, IDialogSettings settings ) : base( view, settings ) { }
        #endregion

        #region Public members

        /// <summary>
        /// <seealso cref="AbstractIODialogPresenter<IOpenFileDialog>.ShowDialog()"/>
        /// </summary>
        public override DialogResponse ShowDialog()
        {
            if ( Directory.Exists( Settings.LastOpenFileDirectory ) && string.IsNullOrEmpty( DefaultDirectory ) )
                DefaultDirectory = Settings.LastOpenFileDirectory;

            DialogResponse response = base.ShowDialog();

            // Only OK or Yes updates the saved folder; any other response leaves the settings as
            // they were.
            if ( response == DialogResponse.OK || response == DialogResponse.Yes )
            {
                // Stores the folder of the chosen file, not the file itself: "C:\data\report.txt"
                // becomes "C:\data".
                Settings.LastOpenFileDirectory = Path.GetDirectoryName( FileName );
                Settings.Save();
            }
            return response;
        }
        #endregion
    }
}
