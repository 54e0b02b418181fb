/*
 * Contract for the web view host: it exposes the editor API, load and error events, initialization
 * from a configuration, and navigation to a URI.
 */
using System;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Controls;

namespace EvtaRix.Marvin.Desktop.Core
{
    public interface IMarvinWebView
    {
        IMarvinApi Api { get; }

        event EventHandler EditorLoaded;

        event EventHandler OnError;

        Task Initialize(MarvinEditorConfiguration settings, IMarvinApi marvinApi);

        void NavigateToEditor(Uri uri);
    }
}
