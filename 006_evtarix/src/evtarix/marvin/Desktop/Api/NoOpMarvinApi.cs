using System;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Core;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// No operation <see cref="IMarvinApi"/> implementation, doing absolutely nothing.
    /// </summary>
    internal class NoOpMarvinApi : IMarvinApi
    {
        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task Center()
        {
            // Returns a null Task, not a completed one; awaiting it throws NullReferenceException.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task Clear()
        {
            // Returns null, so callers must not await it.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task ClearHistory()
        {
            // Returns null; an await on it fails.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task<DocumentExportResult> ExportDocument(DocumentType documentType)
        {
            // default for Task<T> is null, not a task holding a null result.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task<ImageExportResult> ExportImage(ImageType imageType, ExportOptions exportOptions = null)
        {
            // Returns a null task, whatever the options are.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task ImportDocument(string documentSource, ImportOptions importOptions = null)
        {
            // Returns a null task, and documentSource is not validated.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        public void Initialize(IScriptExecutor scriptExecutor)
        {

        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task<bool> IsEmpty()
        {
            // Returns a null Task<bool>, not false; awaiting it throws.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task AddTemplate(TemplateSettings template)
        {
            // Returns null and ignores the template.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task RemoveTemplate(TemplateSettings template)
        {
            // Returns null and ignores the template.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task RemoveUI()
        {
            // Returns a null task.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task ApplySettings(MarvinSettings settings)
        {
            // Returns null; settings is not checked for null.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task<MarvinSettings> GetSettings()
        {
            // Returns a null task, not empty settings.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task On(EventType eventType, EventHandler<Event.ChangeEventArgs> eventHandler)
        {
            // The handler is dropped and never invoked.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task Off(EventType eventType)
        {
            // Returns a null task.
            return default;
        }

        /// <summary>
        /// No operation implementation. Does nothing.
        /// </summary>
        /// <returns>null</returns>
        public Task<BuildInfo> GetMarvinBuildInfo()
        {
            // Returns a null task, not an empty BuildInfo.
            return default;
        }
    }
}
