using System;
using System.Diagnostics;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Core;
using log4net;
using Newtonsoft.Json;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Marvin Desktop API interface, with the help of this interface Marvin functions could be executed.
    /// </summary>
    public interface IMarvinApi : IMarvinApiInitializer
    {
        #region Import/Export

        /// <summary>
        /// Exports the canvas content as a chemical document with the specified format <see cref="DocumentType"/>.
        /// </summary>
        /// <param name="documentType">The type of the exported content.</param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Exceptions.DocumentExportException">If the export was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task<DocumentExportResult> ExportDocument(DocumentType documentType);

        /// <summary>
        /// Exports the canvas content as an image.
        /// </summary>
        /// <param name="imageType">The type of the exported image.</param>
        /// <param name="exportOptions">The export settings, could be null, all settings is optional, in this case the original settings will be applied.</param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Exceptions.ImageExportException">If the export was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task<ImageExportResult> ExportImage(ImageType imageType,
                                            ExportOptions exportOptions = null);

        /// <summary>
        /// Imports the given content from an URL or local file.
        /// </summary>
        /// <param name="documentSource"></param>
        /// <param name="importOptions">The import settings, could be null, all settings is optional, in this case the original settings will be applied.</param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="ArgumentException">If the documentSource is null, empty or white space.</exception>
        /// <exception cref="Exceptions.DocumentImportException">If the import was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task ImportDocument(string documentSource,
                            ImportOptions importOptions = null);

        #endregion Import/Export
        #region Visualization

        /// <summary>
        /// Checks if the Marvin Sketch canvas is empty.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task<bool> IsEmpty();

        #endregion Visualization
        #region Basic Package

        /// <summary>
        /// Returns a <see cref="BuildInfo"/> object that contains details about the build of the current instance.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task<BuildInfo> GetMarvinBuildInfo();

        /// <summary>
        /// Hides the Marvin Sketch.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task RemoveUI();

        /// <summary>
        /// Clears the structure.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task Clear();

        /// <summary>
        /// Clears the undo and redo stack.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task ClearHistory();

        /// <summary>
        /// Brings the structure back to the center, in case if it left the visible display area.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task Center();

        /// <summary>
        /// Registers the event handler for the specified event type, when this event occurs, the handler will be invoked.
        /// When a handler is already registered for a given event type, the new handler will overwrite the current one.
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="eventHandler"></param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="MarshalDirectiveException">If the internal scriptExecutor cannot convert object to type</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task On(EventType eventType, EventHandler<ChangeEventArgs> eventHandler);

        /// <summary>
        /// Unregisters the event handler for the specified event type, the event will stop to be listened.
        /// </summary>
        /// <param name="eventType"></param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="MarshalDirectiveException">If the internal scriptExecutor cannot convert object to type</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task Off(EventType eventType);

        #endregion Basic Package
        #region Structure Package

        /// <summary>
        /// Adds the given template to the current page.
        /// </summary>
        /// <param name="template"></param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="ArgumentNullException">If some of the template's values (Structure, Name, Icon) is null, empty or white-space only array.</exception>
        /// <exception cref="Exceptions.MarvinTemplateException">If the template could not be fulfilled or the execution was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task AddTemplate(TemplateSettings template);

        /// <summary>
        /// Removes the given template from the current page.
        /// </summary>
        /// <param name="template"></param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="ArgumentNullException">If some of the template's values (Structure, Name, Icon) is null, empty or white-space only array.</exception>
        /// <exception cref="Exceptions.MarvinTemplateException">If the template could not be fulfilled or the execution was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task RemoveTemplate(TemplateSettings template);

        #endregion Structure Package
        #region Settings Package

        /// <summary>
        /// Applies the given <see cref="MarvinSettings"/>. The given settings will be used and merged with the existing settings.
        /// </summary>
        /// <param name="settings"></param>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="ArgumentException">If settings is null.</exception>
        /// <exception cref="Exceptions.MarvinSettingsException">If the execution was not successful.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task ApplySettings(MarvinSettings settings);

        /// <summary>
        /// Gets the <see cref="MarvinSettings"/>. Note that only a part of the settings will be returned,
        /// the settings that have checkbox buttons for showing/hiding.
        /// Not available settings simply won't be part of the result.
        /// </summary>
        /// <exception cref="Assertions.DisposeAssertion.ObjectDisposedException">If the internal scriptExecutor object already disposed.</exception>
        /// <exception cref="Exceptions.MarvinSettingsException">If the execution was not successful.</exception>
        /// <exception cref="JsonReaderException">If some error occurred during the parsing of a JSON string.</exception>
        /// <exception cref="Core.ScriptExecutingException">If some error occurred during the script execution.</exception>
        /// <exception cref="InvalidOperationException">If some error happened in Marvin Sketch.</exception>
        /// <returns></returns>
        [DebuggerStepThrough]
        [DebuggerHidden]
        Task<MarvinSettings> GetSettings();

        #endregion Settings Package

    }
}
