/*
 * Keeps the folder holding rule set files, exposed in a property grid with a folder-browser
 * editor. The stored text is not checked when set; each read resolves it against the file system.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

namespace EvtaRix.JChemExcel.Base.Settings.Functions
{
    public class JCStandardizeStructureSettings
    {
        #region Members


        private string _ConfigurationFileFolder;

        [Browsable(true)]
        [Editor(typeof(FolderBrowserUITypeEditor), typeof(UITypeEditor))]
        [Description("Folder for Rule Set Files of JCStandardizeStructure function.")]
        [DisplayName(@"Folder for Rule Set Files")]
        public string ConfigurationFileFolder
        {
            get
            {
                // Null or empty comes back unchanged. An existing directory is returned as stored.
                // Any other value is treated as a file path and trimmed to its parent, e.g.
                // "C:\rules\set.xml" becomes "C:\rules".
                if (string.IsNullOrEmpty(_ConfigurationFileFolder))
                    return _ConfigurationFileFolder;
                else if (!Directory.Exists(_ConfigurationFileFolder))
                    return Path.GetDirectoryName(_ConfigurationFileFolder);
                else
                    return _ConfigurationFileFolder;
            }
            set
            {
                _ConfigurationFileFolder = value;
            }
        }
        #endregion Members
        #region Constructors
        public JCStandardizeStructureSettings()
        {
            // Starts empty, so the getter returns the empty string until a folder is set.
            _ConfigurationFileFolder = string.Empty;
        }
        #endregion Constructors
    }
}
