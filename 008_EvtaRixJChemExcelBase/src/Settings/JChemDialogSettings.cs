/*
 * Adapts the shared settings provider to the dialog settings interface: each directory property
 * reads and writes straight through to the provider's settings object, and Save asks the provider
 * to persist them. The provider is resolved once from the service locator when the object is
 * built.
 */
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Settings
{
    public class JChemDialogSettings : IDialogSettings
    {
        private ISettingsProvider _settingsProvider;

        /// <summary>
        /// This property and LastOpenFileDirectory both use LastOpenDirectory, so setting one
        /// changes what the other returns.
        /// </summary>
        public string LastFolderDirectory
        {
            get { return _settingsProvider.Settings.LastOpenDirectory; }
            set { _settingsProvider.Settings.LastOpenDirectory = value; }
        }

        public string LastOpenFileDirectory
        {
            get { return _settingsProvider.Settings.LastOpenDirectory; }
            set { _settingsProvider.Settings.LastOpenDirectory = value; }
        }

        public string LastSaveFileDirectory
        {
            get { return _settingsProvider.Settings.LastSaveDirectory; }
            set { _settingsProvider.Settings.LastSaveDirectory = value; }
        }

        public JChemDialogSettings()
        {
            _settingsProvider = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<ISettingsProvider>();
        }

        public void Save()
        {
            _settingsProvider.SaveSettings();
        }
    }
}
