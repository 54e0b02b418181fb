/*
 * Implements the editor API by writing JavaScript text against the page's marvinRef object,
 * running it through an injected script executor, and turning what comes back into typed objects.
 * Synchronous calls use ExecuteScript, which gets the value straight back. Awaited calls use
 * ExecuteScriptForPromise: their wrapper posts either the result or an errorMessage through
 * chrome.webview.postMessage, and the executor waits for that message. Initialize must supply a
 * real executor before any call; until then every call fails. Script errors are logged and
 * rethrown, wrapped in an API-specific exception when the method supplies one.
 */
using System;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Api.Exceptions;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Integration.Helpers;
using log4net;
using DocumentType = EvtaRix.Marvin.Desktop.Api.DocumentType;

namespace EvtaRix.Marvin.Desktop.Integration {
    /// <summary>
    /// Represents the actual implementation of IMarvinApi on the .NET side. Calls are wrapped into JavaScript code and
    /// executed inside the webview.
    /// </summary>
    internal class WebView2MarvinApi : IMarvinApi, IMarvinApiInitializer {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Starts as the placeholder executor, so a call made before Initialize fails with
        /// InvalidOperationException instead of a NullReferenceException.
        /// </summary>
        private IScriptExecutor scriptExecutor = new UninitializedScriptExecutor();
        private readonly IJavaScriptHelper javaScriptHelper;
        private readonly IScriptResultConverter scriptResultConverter;
        private readonly IMarvinApiEventHandler marvinApiEventHandler;
        /// <summary>
        /// These texts become the Message of the wrapper exceptions thrown through
        /// HandleJavaScriptException; the JavaScript exception is passed along as their inner
        /// exception.
        /// </summary>
        private const string ExportingToDocumentFailedMessage = "Exporting to document failed.";
        private const string ImportingFromDocumentFailedMessage = "Importing from document failed.";
        private const string ExportingToImageFailedMessage = "Exporting to image failed.";
        private const string ApplyingSettingsFailedMessage = "Applying settings failed.";
        private const string GettingSettingsFailedMessage = "Getting settings failed.";
        private const string AddingTemplateFailedMessage = "Adding template failed.";
        private const string RemovingTemplateFailedMessage = "Removing template failed.";

        /// <summary>
        /// All three collaborators are required; a null argument throws ArgumentNullException at
        /// construction.
        /// </summary>
        public WebView2MarvinApi(IJavaScriptHelper javaScriptHelper, IScriptResultConverter scriptResultConverter,
            IMarvinApiEventHandler marvinApiEventHandler) {
            this.javaScriptHelper = javaScriptHelper ?? throw new ArgumentNullException(nameof(javaScriptHelper));
            this.scriptResultConverter = scriptResultConverter ?? throw new ArgumentNullException(nameof(scriptResultConverter));
            this.marvinApiEventHandler = marvinApiEventHandler ?? throw new ArgumentNullException(nameof(marvinApiEventHandler));
        }

        /// <summary>
        /// Replaces the current executor, and later calls use the newest one. The null check throws
        /// before assigning, so a null argument leaves the previous executor in place.
        /// </summary>
        public void Initialize(IScriptExecutor scriptExecutor) {
            this.scriptExecutor = scriptExecutor ?? throw new ArgumentNullException(nameof(scriptExecutor));
        }

        public async Task Center() {
            log.Debug("Calling Center()");
            var script = "marvinRef.center();";
            // Uses the direct path without a handler, so a JavaScript error is logged and rethrown
            // unwrapped.
            await ExecuteScript(script);
        }

        public async Task Clear() {
            log.Debug("Calling Clear()");
            var script = "marvinRef.clear();";
            await ExecuteScript(script);
        }

        public async Task ClearHistory() {
            log.Debug("Calling ClearHistory()");
            var script = "marvinRef.clearHistory();";
            await ExecuteScript(script);
        }

        public async Task<BuildInfo> GetMarvinBuildInfo() {
            log.Debug("Calling getMarvinBuildInfo()");
            var script = "getMarvinBuildInfo();";
            IScriptResult result = await ExecuteScript(script);
            // The direct path gives back the value as JSON text, which the converter parses as a
            // JSON object; a value that is not an object makes it throw ArgumentException.
            return scriptResultConverter.ConvertToObject<BuildInfo>(result);
        }

        public async Task<DocumentExportResult> ExportDocument(DocumentType documentType) {
            log.Debug($"Calling ExportDocument() with {documentType}");
            // The async wrapper awaits the editor call and then posts res; on failure it posts
            // {errorMessage: ex.toString()}, which the executor turns into an exception. Each
            // branch posts one message, which is what the promise path waits for. The enum name is
            // inserted into a template literal.
            var script = $@"(async () => {{
                            try{{
                                const res = await marvinRef.exportDocument(`{documentType}`);
                                {javaScriptHelper.PostJavaScriptObject("res")}
                            }} catch(ex) {{
                                    console.error(ex);
                                    {javaScriptHelper.PostJavaScriptException("ex")}
                                }}                                
                            }})();";

            // The handler always throws, so conversion to DocumentExportResult runs only when no
            // errorMessage was posted.
            return await ExecuteScriptForPromise<DocumentExportResult>(script,
                (Exception e) => {
                    HandleJavaScriptException(e, new DocumentExportException(ExportingToDocumentFailedMessage, e));
                });

        }

        public async Task<ImageExportResult> ExportImage(ImageType imageType, ExportOptions exportOptions = null) {
            log.Debug($"Calling ExportImage() with {imageType}");
            // ToUpper sends the enum name in upper case. A null exportOptions becomes the literal
            // null; any other value becomes a JSON.parse expression over its serialized JSON.
            var script = $@"(async () => {{
                                try{{
                                    const res = await marvinRef.exportImage(`{imageType.ToString().ToUpper()}`,
                                        {javaScriptHelper.ConvertToJavaScriptObject(exportOptions)});
                                    {javaScriptHelper.PostJavaScriptObject("res")}
                                }} catch(ex) {{
                                    console.error(ex);
                                    {javaScriptHelper.PostJavaScriptException("ex")}
                                }}                                
                            }})();";

            return await ExecuteScriptForPromise<ImageExportResult>(script,
                (Exception e) => {
                    HandleJavaScriptException(e, new ImageExportException(ExportingToImageFailedMessage, e));
                });
        }

        public async Task ImportDocument(string documentSource, ImportOptions importOptions = null) {
            log.Debug("Calling ImportDocument()");

            // Checked before any script is built, so an empty or whitespace source throws without
            // touching the web view.
            if (String.IsNullOrWhiteSpace(documentSource)) {
                throw new ArgumentException("'documentSource' cannot be null or whitespace.", nameof(documentSource));
            }

            // SerializeObject turns documentSource into a quoted, escaped JavaScript string
            // literal; for example, a"b becomes "a\"b", so a quote inside it cannot end the
            // literal early. An empty object is posted on success because the promise path waits
            // for a message and would otherwise never finish.
            var script = $@"(async ()=> {{
                            try{{
                                await marvinRef.importDocument({Newtonsoft.Json.JsonConvert.SerializeObject(documentSource)},
                                {javaScriptHelper.ConvertToJavaScriptObject(importOptions)});                                                 
                                const res = {{}};
                                {javaScriptHelper.PostJavaScriptObject("res")}
                            }}catch(ex){{
                                console.error(ex);
                                {javaScriptHelper.PostJavaScriptException("ex")}
                               }}                                
                            }})();";

            // The result is discarded; only errors matter, and they surface as
            // DocumentImportException.
            await ExecuteScriptForPromise(script, (Exception e) => {
                HandleJavaScriptException(e, new DocumentImportException(ImportingFromDocumentFailedMessage, e));
            });
        }

        public async Task<bool> IsEmpty() {
            log.Debug("Calling IsEmpty()");
            var script = "marvinRef.isEmpty();";
            IScriptResult result = await ExecuteScript(script);
            // The direct path returns the value's JSON text, which for a boolean is "true" or
            // "false", the forms Boolean.Parse accepts.
            return Boolean.Parse((string)result.Result);
        }

        public async Task On(EventType eventType, EventHandler<ChangeEventArgs> eventHandler) {
            if (eventHandler == null) {
                throw new ArgumentNullException(nameof(eventHandler));
            }

            log.Debug($"Calling On() with {eventType}");
            // The event name is lower-cased for marvinRef.on, while the eventType field in the
            // forwarded message keeps the enum's own casing. The callback merges that field with
            // the changes into one JSON string and passes it synchronously to the host object
            // registered as apiEventHandler.
            var registerEventScript = $@"marvinRef.on(`{eventType.ToString().ToLower()}`,                         
                         (changes)=> {{
                                        const eventType = {{""eventType"":""{eventType}""}};
                                        const message = {{...eventType, changes}};
                                        window.chrome.webview.hostObjects.sync.apiEventHandler.handle(JSON.stringify(message));
                                     }});";
            // The page-side registration runs first; if it throws, no .NET handler is stored, so
            // the two sides stay in step.
            await ExecuteScript(registerEventScript);
            marvinApiEventHandler.AddEventHandler(eventType, eventHandler);
            log.Debug($"API Event handler with type {eventType} is added");
        }

        public async Task Off(EventType eventType) {
            log.Debug($"Calling Off() with {eventType}");
            // Uses double quotes where On uses backticks; both produce the same lower-cased name
            // as a string.
            var unregisterEventScript = $"marvinRef.off(\"{eventType.ToString().ToLower()}\");";
            await ExecuteScript(unregisterEventScript);
            // Runs only after the page-side removal succeeded.
            marvinApiEventHandler.RemoveEventHandler(eventType);
            log.Debug($"API Event handler with type {eventType} is removed");
        }

        public async Task AddTemplate(TemplateSettings template) {
            log.Debug("Calling AddTemplate()");

            // Same wrapper pattern as ImportDocument: success posts an empty object so the awaited
            // message arrives.
            var script = $@"(async ()=> {{
                            try{{
                                await marvinRef.addTemplate({javaScriptHelper.ConvertToJavaScriptObject(template)});
                                const res = {{}};
                                {javaScriptHelper.PostJavaScriptObject("res")}
                            }}catch(ex){{
                                console.error(ex);
                                {javaScriptHelper.PostJavaScriptException("ex")}
                               }}                                
                            }})();";

            await ExecuteScriptForPromise(script, (Exception e) => {
                HandleJavaScriptException(e, new MarvinTemplateException(AddingTemplateFailedMessage, e));
            });
        }

        public async Task RemoveTemplate(TemplateSettings template) {
            log.Debug("Calling RemoveTemplate()");
            // Uses the direct path, so nothing is posted and no message is awaited; a script error
            // still goes to the handler and becomes MarvinTemplateException.
            var script = $"marvinRef.removeTemplate({javaScriptHelper.ConvertToJavaScriptObject(template)});";
            await ExecuteScript(script, (Exception e) => {

                HandleJavaScriptException(e, new MarvinTemplateException(RemovingTemplateFailedMessage, e));
            });
        }

        public Task RemoveUI() {
            // This method is not async, so the exception is thrown at the call itself rather than
            // stored in a returned task.
            throw new NotSupportedException("This operation is not supported in the desktop version of Marvin API.");
        }

        public async Task ApplySettings(MarvinSettings settings) {
            log.Debug("Calling ApplySettings()");
            // Rejected before the script is built, so nothing is sent to the editor.
            if (settings == null) {
                throw new ArgumentException("'settings' cannot be null or whitespace.", nameof(settings));
            }

            var script = $@"(async ()=> {{
                            try{{
                                await marvinRef.applySettings({javaScriptHelper.ConvertToJavaScriptObject(settings)});
                                const res = {{}};
                                {javaScriptHelper.PostJavaScriptObject("res")}
                            }}catch(ex){{
                                console.error(ex);
                                {javaScriptHelper.PostJavaScriptException("ex")}
                               }}                                
                            }})();";

            await ExecuteScriptForPromise(script, (Exception e) => {
                HandleJavaScriptException(e, new MarvinSettingsException(ApplyingSettingsFailedMessage, e));
            });
        }

        public async Task<MarvinSettings> GetSettings() {
            log.Debug("Calling GetSettings()");
            var script = $@"(async () => {{
                            try{{
                                const res = await marvinRef.getSettings();
                                {javaScriptHelper.PostJavaScriptObject("res")}
                            }} catch(ex) {{
                                    console.error(ex);
                                    {javaScriptHelper.PostJavaScriptException("ex")}
                                }}                                
                            }})();";
            // The posted settings object is converted back into MarvinSettings only when no
            // errorMessage arrived.
            return await ExecuteScriptForPromise<MarvinSettings>(script,
                (Exception e) => {
                    HandleJavaScriptException(e, new MarvinSettingsException(GettingSettingsFailedMessage, e));
                });
        }

        /// <summary>
        /// Without a handler, errors go to HandleJavaScriptException, which rethrows the original;
        /// with a handler, the handler decides. The result is returned only if whichever one runs
        /// does not throw.
        /// </summary>
        private async Task<IScriptResult> ExecuteScript(string script, Action<Exception> scriptExceptionHandler = null) {
            var scriptResult = await scriptExecutor.Execute(script);
            if (scriptResult.Exception != null)
            {
                if (scriptExceptionHandler != null)
                {
                    scriptExceptionHandler(scriptResult.Exception);
                }
                else
                {
                    HandleJavaScriptException(scriptResult.Exception);
                }
            }

            return scriptResult;
        }

        private async Task<T> ExecuteScriptForPromise<T>(string script, Action<Exception> scriptExceptionHandler) {
            // The executor starts a new wait, runs the script and completes on the next posted web
            // message, so the script must post one or this await never finishes.
            IScriptResult result = await scriptExecutor.ExecuteForPromise(script);
            if (result.Exception != null) {
                scriptExceptionHandler(result.Exception);
            }

            // Reached only if the handler returned without throwing.
            return scriptResultConverter.ConvertToObject<T>(result);
        }

        /// <summary>
        /// Variant for calls whose posted value is discarded; it only routes errors to the handler.
        /// </summary>
        private async Task ExecuteScriptForPromise(string script, Action<Exception> scriptExceptionHandler) {
            IScriptResult result = await scriptExecutor.ExecuteForPromise(script);
            if (result.Exception != null) {
                scriptExceptionHandler(result.Exception);
            }
        }

        /// <summary>
        /// Never returns normally. With a wrapper, it logs the wrapper and throws it; otherwise it
        /// logs and throws the JavaScript exception itself.
        /// </summary>
        private static void HandleJavaScriptException(Exception javaScriptException, Exception wrapperException = null) {
            if (wrapperException != null) {
                log.Error(wrapperException.Message, wrapperException);
                throw wrapperException;
            }

            log.Error("JavaScript exception was thrown: ", javaScriptException);
            throw javaScriptException;
        }

        /// <summary>
        /// UninitializedScriptExecutor is used when WebView2MarvinApi is created but script executor is not yet initialized.
        /// </summary>
        private class UninitializedScriptExecutor : IScriptExecutor {
            /// <summary>
            /// Both methods throw directly rather than returning a faulted task. Because the
            /// callers await them inside async methods, the exception still surfaces through the
            /// public method's task.
            /// </summary>
            private const string ScriptExecutorNotInitialized = "Script executor is not initialized.";

            public Task<IScriptResult> Execute(string script) {
                throw new InvalidOperationException(ScriptExecutorNotInitialized);
            }

            public Task<IScriptResult> ExecuteForPromise(string script) {
                throw new InvalidOperationException(ScriptExecutorNotInitialized);
            }
        }
    }
}
