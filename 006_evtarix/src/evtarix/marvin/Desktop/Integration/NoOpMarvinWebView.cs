/*
 * Stands in for the web view until the editor control is initialized. IsLoaded reports false,
 * navigation does nothing, and Api returns a placeholder API. Subscribing to or unsubscribing from
 * either event throws InvalidOperationException, so handlers can only be wired after
 * initialization.
 */
using System;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Controls;
using EvtaRix.Marvin.Desktop.Core;

namespace EvtaRix.Marvin.Desktop.Integration {
    /// <summary>
    /// Placeholder web view used before the editor control is initialized.
    /// </summary>
    internal class NoOpMarvinWebView : IMarvinWebView {
        private const string ErrorMessageSubscribe = "MarvinEditorControlmust be initialized before subscribing to this event.";
        private const string ErrorMessageUnsubscribe = "MarvinEditorControlmust be initialized before unsubscribing from this event.";

        public IMarvinApi Api {
            // A fresh NoOpMarvinApi is created on every read, so two reads never return the same
            // object.
            get { return new NoOpMarvinApi(); }
        }

        public event EventHandler EditorLoaded {
            // Throws on subscribe rather than silently dropping the handler, which would otherwise
            // never be called.
            add { throw new InvalidOperationException(ErrorMessageSubscribe); }
            remove { throw new InvalidOperationException(ErrorMessageUnsubscribe); }
        }

        public event EventHandler OnError {
            add { throw new InvalidOperationException(ErrorMessageSubscribe); }
            remove { throw new InvalidOperationException(ErrorMessageUnsubscribe); }
        }

        public bool IsLoaded {
            get { return false; }
        }

        public Task Initialize(MarvinEditorConfiguration settings, IMarvinApi marvinApi) {
            return null;
        }

        public void NavigateToEditor(Uri uri) {
        }
    }
}
