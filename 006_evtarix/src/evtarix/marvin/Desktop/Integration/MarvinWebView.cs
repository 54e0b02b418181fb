/*
 * Hosts the editor in a WinForms WebView2 control and connects it to .NET services. Initialize
 * stores the API, creates the WebView2 environment from the configuration, serves the editor
 * folder under the editor URI's host name, and then gives the API a script executor bound to the
 * same control. After each completed navigation, the backend registry services, the Ready/Error
 * bridge and the API event bridge are exposed to page script as host objects. Callers must finish
 * Initialize before NavigateToEditor, because the navigation handler and the folder mapping are
 * attached during initialization.
 */
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Controls;
using EvtaRix.Marvin.Desktop.Service;
using EvtaRix.Marvin.Desktop.Service.ApiEvent;
using EvtaRix.Marvin.Desktop.Service.Event;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using log4net;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace EvtaRix.Marvin.Desktop.Integration
{
    internal class MarvinWebView : IMarvinWebView
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly WebView2 webView;
        private readonly IBackendServiceRegistry backendServiceRegistry;
        private readonly IJsonConverter jsonConverter;

        public event EventHandler EditorLoaded;
        public event EventHandler OnError;

        /// <summary>
        /// Holds a NoOpMarvinApi instance until Initialize replaces it with the caller's API, so
        /// reads before initialization do not return null.
        /// </summary>
        public IMarvinApi Api { get; private set; } = new NoOpMarvinApi();

        public MarvinWebView(WebView2 webView, IBackendServiceRegistry backendServiceRegistry, IJsonConverter jsonConverter)
        {
            this.webView = webView ?? throw new ArgumentNullException(nameof(webView));
            this.backendServiceRegistry = backendServiceRegistry ?? throw new ArgumentNullException(nameof(backendServiceRegistry));
            this.jsonConverter = jsonConverter ?? throw new ArgumentNullException(nameof(jsonConverter));
        }

        /// <summary>
        /// The steps run in order: the API is stored first, then the control is awaited until
        /// CoreWebView2 exists, and only then is the executor built and handed to Api.Initialize.
        /// Calling Api.Initialize earlier would hand it an executor for a control that has no core
        /// yet.
        /// </summary>
        public async Task Initialize(MarvinEditorConfiguration marvinEditorConfiguration, IMarvinApi marvinApi)
        {
            if (marvinEditorConfiguration == null) { throw new ArgumentNullException(nameof(marvinEditorConfiguration));}

            Api = marvinApi ?? throw new ArgumentNullException(nameof(marvinApi));

            await InitWebView(marvinEditorConfiguration);

            var scriptExecutor = new WebView2ScriptExecutor(webView, jsonConverter);

            Api.Initialize(scriptExecutor);
        }

        private async Task InitWebView(MarvinEditorConfiguration marvinEditorConfiguration)
        {
            log.Debug("Initializing WebView.");

            CoreWebView2EnvironmentOptions options = CreateOptions();
            // A null browser folder lets WebView2 use the installed runtime. The user data folder
            // comes from the configuration, and single sign-on with the OS account is turned off
            // in CreateOptions.
            var webViewEnvironment = await CoreWebView2Environment.CreateAsync(browserExecutableFolder: null, marvinEditorConfiguration.UserDataFolderPath, options);

            // Both handlers are attached before EnsureCoreWebView2Async so that its completion
            // event is not missed.
            webView.CoreWebView2InitializationCompleted += WebView_CoreWebView2InitializationCompleted;
            webView.Disposed += WebView_Disposed;

            await webView.EnsureCoreWebView2Async(webViewEnvironment);

            // Web messaging must be enabled before the editor page loads.
            webView.CoreWebView2.Settings.IsWebMessageEnabled = true;

            webView.CoreWebView2.NavigationCompleted += WebView_NavigationCompleted;

            // The editor URI's host must match the mapped host name, otherwise navigating to
            // EditorUri will not resolve to files in the embedded folder.
            MapVirtualHostToFolder(marvinEditorConfiguration.EditorUri.Host,
                marvinEditorConfiguration.EmbeddedEditorFolderPath);
        }

        private static CoreWebView2EnvironmentOptions CreateOptions()
        {
            return new CoreWebView2EnvironmentOptions(
                          additionalBrowserArguments: null,
                          language: null,
                          targetCompatibleBrowserVersion: null,
                          allowSingleSignOnUsingOSPrimaryAccount: false);
        }

        private void MapVirtualHostToFolder(string host, string folderPath)
        {
            try
            {
                log.Debug($"Setup virtual host: mapping {host} to {folderPath}.");

                webView.CoreWebView2.SetVirtualHostNameToFolderMapping(host,
                              folderPath,
                              CoreWebView2HostResourceAccessKind.Allow);
            }
            catch (DirectoryNotFoundException ex)
            {
                var message = "Failed to load Marvin editor: required resources are not found.";
                log.Error(message, ex);
                // The absolute folder path is added to the exception message, so the user can see
                // which directory was expected.
                throw new MarvinEditorInitializationException(message + $" Please check if directory {Path.GetFullPath(folderPath)} exists.", ex);
            }
            catch (Exception ex)
            {
                log.Error("Failed to load Marvin editor during setting up virtual host to folder mapping.", ex);
                throw ex;
            }
        }

        public void NavigateToEditor(Uri uri)
        {
            if (uri == null) { throw new ArgumentNullException(nameof(uri));}

            // Setting Source starts navigation, and WebView_NavigationCompleted registers the host
            // objects once it finishes.
            webView.Source = uri;
        }

        private void WebView_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                log.Debug("WebView2 initialized");
            }
        }

        /// <summary>
        /// Runs after every completed navigation whatever e reports, so host objects are added
        /// again on each page load.
        /// </summary>
        private void WebView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            AddRegisteredHostObjects();
            log.Debug("Host objects are registered");

            AddMarvinEventHandlers();
            log.Debug("Marvin event handler is registered");

            AddMarvinApiEventHandlers();
            log.Debug("Marvin API event handler is registered");
        }

        private void AddMarvinEventHandlers()
        {
            // The current EditorLoaded and OnError delegates are read here. Handlers subscribed
            // after a navigation completes are not included in the bridge until the next
            // navigation.
            var eventHandlers = new (string message, EventHandler handler)[]
            {
                ("Ready", EditorLoaded),
                ("Error", OnError)
            };
            MarvinEventHandlerService handlerService = new MarvinEventHandlerService(eventHandlers, Services.RequestConverter, Services.CreateNamedEventHandler());

            webView.CoreWebView2.AddHostObjectToScript(handlerService.HostObjectName, handlerService);
        }

        private void AddMarvinApiEventHandlers()
        {
            MarvinApiEventHandlerService apiService = new MarvinApiEventHandlerService(Services.RequestConverter, Services.MarvinApiEventHandler);

            webView.CoreWebView2.AddHostObjectToScript(apiService.HostObjectName, apiService);
        }

        private void AddRegisteredHostObjects()
        {
            // Each registered backend service is exposed under its own HostObjectName, for example
            // "clean" or "aggregatedcalculations".
            foreach (var service in backendServiceRegistry)
            {
                log.Debug("Registering service: " + service.HostObjectName);

                webView.CoreWebView2.AddHostObjectToScript(service.HostObjectName, service);
            }
        }

        private void WebView_Disposed(object sender, EventArgs e)
        {
            log.Debug("Webview disposed.");
        }
    }
}
