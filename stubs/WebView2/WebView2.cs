// Stand-in of the WebView2 runtime (Windows only): the WinForms control with the members 006 calls.
// It hosts no browser; its CoreWebView2 runs the page's scripts in Jint.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private Uri source;

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor { get; set; }

        public double ZoomFactor { get; set; } = 1D;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        /// <summary>
        /// Setting it loads the page, as a navigation does; before CoreWebView2 exists it is only kept.
        /// </summary>
        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                CoreWebView2?.Navigate(value);
            }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2();
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs(true));
            }
            return Task.CompletedTask;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
