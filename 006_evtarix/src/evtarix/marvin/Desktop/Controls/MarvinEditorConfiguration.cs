using System;
using System.IO;

namespace EvtaRix.Marvin.Desktop.Controls
{
    /// <summary>
    /// Represents the configuration of the <see cref="MarvinEditorControl"/>.
    /// </summary>
    public class MarvinEditorConfiguration
    {
        /// <summary>
        /// The default embedded editor host name.
        /// </summary>
        public static readonly string EmbeddedEditorHostName = "marvin-embedded";

        /// <summary>
        /// The default embedded editor path.
        /// </summary>
        public static readonly string EmbeddedEditorPath = "index.html";

        /// <summary>
        /// The default embedded editor <see cref="System.Uri"/> instance, contains the <see cref="EmbeddedEditorHostName"/>
        /// and the <see cref="EmbeddedEditorPath"/>.
        /// </summary>
        public static readonly Uri EmbeddedEditorUri = new Uri($"https://{EmbeddedEditorHostName}/{EmbeddedEditorPath}");

        /// <summary>
        /// The default embedded editor folder path.
        /// </summary>
        public static readonly string DefaultEmbeddedEditorFolderPath = $".{Path.DirectorySeparatorChar}dist";

        /// <summary>
        /// The default user data folder path.
        /// </summary>
        public static readonly string DefaultUserDataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "evtarix", "marvin", "userdata-webview");

        private Uri editorUri = EmbeddedEditorUri;

        /// <summary>
        /// Relative path ".\dist" on Windows, resolved against the current working directory rather
        /// than the executable's folder.
        /// </summary>
        private string embeddedEditorFolderPath = DefaultEmbeddedEditorFolderPath;

        private string userDataFolderPath = DefaultUserDataFolderPath;

        /// <summary>
        /// The editor uri.
        /// </summary>
        public Uri EditorUri
        {
            get => editorUri;
            // Only assemblies inside the library can change it; outside callers always get the
            // embedded URI.
            internal set => editorUri = value;
        }

        /// <summary>
        /// The user data folder path. Can't be null, empty or a white-space only string.
        /// </summary>
        public string UserDataFolderPath
        {
            get => userDataFolderPath;
            set
            {
                // Rejects null, empty and white-space input; the field keeps its previous value
                // when the setter throws.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException($"'{nameof(UserDataFolderPath)}' cannot be null or empty.", nameof(UserDataFolderPath));
                }

                userDataFolderPath = value;
            }
        }

        /// <summary>
        /// The editor physical folder path. Can't be null, empty or a white-space only string.
        /// </summary>
        public string EmbeddedEditorFolderPath
        {
            get => embeddedEditorFolderPath;
            set
            {
                // Same check as UserDataFolderPath, applied to the folder that holds the editor
                // files.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException($"'{nameof(EmbeddedEditorFolderPath)}' cannot be null or empty.", nameof(EmbeddedEditorFolderPath));
                }

                embeddedEditorFolderPath = value;
            }
        }

        /// <summary>
        /// The default embedded configuration.
        /// </summary>
        public static MarvinEditorConfiguration DefaultEmbedded => new MarvinEditorConfiguration();
    }
}
