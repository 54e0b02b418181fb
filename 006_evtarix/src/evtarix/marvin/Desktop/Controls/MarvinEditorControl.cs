using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Core;
using EvtaRix.Marvin.Desktop.Core.Event;
using EvtaRix.Marvin.Desktop.Integration;
using EvtaRix.Marvin.Desktop.Integration.Helpers;
using EvtaRix.Marvin.Desktop.Logging;
using EvtaRix.Marvin.Desktop.Service;
using EvtaRix.Marvin.Desktop.Service.Converters;
using EvtaRix.Marvin.Desktop.Service.Mappers;
using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using Microsoft.Web.WebView2.WinForms;

namespace EvtaRix.Marvin.Desktop.Controls
{
    /// <summary>
    /// Marvin Editor component, contains an instance for the WebView2 control.
    /// </summary>
    public class MarvinEditorControl : UserControl
    {
        /// <summary>
        /// Holds only components added through the designer; Dispose releases it when it is not
        /// null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Created in InitializeComponent and handed to the Integration.MarvinWebView built by the
        /// public Initialize.
        /// </summary>
        internal WebView2 webView;

        /// <summary>
        /// Marvin Editor Configuration, default value is <see cref="MarvinEditorConfiguration.DefaultEmbedded"/>.
        /// </summary>
        public MarvinEditorConfiguration Configuration { get; private set; } = MarvinEditorConfiguration.DefaultEmbedded;

        /// <summary>
        /// Marvin Chemistry Service, default value is <see cref="NoOpChemistryService"/>.
        /// </summary>
        public IChemistryService ChemistryService { get; private set; } = new NoOpChemistryService();

        /// <summary>
        /// Marvin WebView, default value is <see cref="NoOpMarvinWebView"/>.
        /// </summary>
        public IMarvinWebView MarvinWebView { get; private set; } = new NoOpMarvinWebView();

        /// <summary>
        /// Marvin Api.
        /// </summary>
        public IMarvinApi Api => MarvinWebView.Api;

        /// <summary>
        /// Event raised when the editor is loaded, because of the <see cref="EditorBrowsableState.Never"/>,
        /// it's not visible in the designer or intellisense.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler EditorLoaded
        {
            // Forwards to whichever MarvinWebView is current; before Initialize that is the no-op
            // view, whose add and remove throw InvalidOperationException.
            add => MarvinWebView.EditorLoaded += value;
            remove => MarvinWebView.EditorLoaded -= value;
        }

        /// <summary>
        /// Event raised when the error occurs, because of the <see cref="EditorBrowsableState.Never"/>,
        /// it's not visible in the designer or intellisense.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler OnError
        {
            // Same forwarding as EditorLoaded: subscribing before Initialize throws.
            add => MarvinWebView.OnError += value;
            remove => MarvinWebView.OnError -= value;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MarvinEditorControl()
        {
            // Builds webView here so that Initialize can hand it to the web view integration.
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the Marvin Desktop Editor. With the help of the <see cref="MarvinEditorConfiguration"/>
        /// it sets the editor and the user data folder path and create the instances of the WebView components.
        /// </summary>
        /// <param name="configuration">the configuration of the Marvin Editor</param>
        public Task Initialize(MarvinEditorConfiguration configuration)
        {
            // Logging is set up before the null check, so a null configuration still reaches an
            // initialized logger.
            Logger.Initialize();

            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }

            // The backend service registry of this chemistry service is passed to the web view, so
            // both share one registry instance.
            ChemistryService chemistryService = new ChemistryService();
            IMarvinWebView marvinWebView = new Integration.MarvinWebView(webView, chemistryService.BackendServiceRegistry, Services.JsonObjectConverter);

            return Initialize(configuration, chemistryService, marvinWebView);
        }

        /// <summary>
        /// Internal overload that takes the collaborators from outside; each of the three arguments
        /// is checked for null before any state changes.
        /// </summary>
        internal async Task Initialize(MarvinEditorConfiguration configuration,
                                       IChemistryService chemistryService,
                                       IMarvinWebView marvinWebView)
        {
            // Assigned before InitWebView, which reads Configuration.
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
            ChemistryService = chemistryService ?? throw new ArgumentNullException(nameof(chemistryService));
            // Replacing MarvinWebView also changes what Api and the forwarded events point to.
            MarvinWebView = marvinWebView ?? throw new ArgumentNullException(nameof(marvinWebView));

            await InitWebView();
        }

        /// <summary>
        /// Runs only after all three properties are assigned, so the current Configuration and
        /// MarvinWebView are passed on.
        /// </summary>
        private async Task InitWebView()
        {
            await MarvinWebView.Initialize(Configuration, CreateMarvinApi());
        }

        /// <summary>
        /// A new API instance is built on every call; it shares the helpers from Services.
        /// </summary>
        private static IMarvinApi CreateMarvinApi()
        {
            return new WebView2MarvinApi(Services.JavaScriptHelper,
                                         Services.ScriptResultConverter,
                                         Services.MarvinApiEventHandler);
        }

        /// <summary>
        /// Navigates to the <see cref="MarvinEditorConfiguration.EditorUri"/> page.
        /// </summary>
        public void NavigateToEditor()
        {
            // Uses the configuration set at Initialize; before that it uses the default embedded
            // URI on the no-op web view.
            MarvinWebView.NavigateToEditor(Configuration.EditorUri);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webView = new WebView2();
            ((ISupportInitialize)this.webView).BeginInit();
            this.SuspendLayout();
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.BackColor = Color.White;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Location = new Point(0, 0);
            this.webView.Name = "webView";
            this.webView.Size = new Size(400, 300);
            this.webView.TabIndex = 0;
            this.webView.ZoomFactor = 1D;
            // 
            // MarvinEditorControl
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.webView);
            this.Name = "MarvinEditorControl";
            this.Size = new Size(400, 300);
            ((ISupportInitialize)this.webView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
