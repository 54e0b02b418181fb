using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Api.Event;
using EvtaRix.Marvin.Desktop.Api.Exceptions;
using EvtaRix.Marvin.Desktop.Controls;
using EvtaRix.Marvin.Desktop.Core;
using Xunit;

namespace Desktop.Tests
{
    /// <summary>
    /// The jobs of 006's editor control, on the WebView2 and editor page stand-ins (stubs/), with the
    /// page asking the chemistry services through the host objects.
    /// </summary>
    public class EditorControlTests
    {
        private static readonly string EditorFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dist");

        private static async Task<MarvinEditorControl> StartEditor()
        {
            var editor = new MarvinEditorControl();
            await editor.Initialize(new MarvinEditorConfiguration { EmbeddedEditorFolderPath = EditorFolder });
            var loaded = new TaskCompletionSource<bool>();
            editor.EditorLoaded += (sender, e) => loaded.TrySetResult(true);
            editor.OnError += (sender, e) => loaded.TrySetResult(false);
            editor.NavigateToEditor();
            Assert.True(await loaded.Task);
            return editor;
        }

        [Fact]
        public async Task StartsAndReportsReady()
        {
            MarvinEditorControl editor = await StartEditor();

            Assert.True(await editor.Api.IsEmpty());
            Assert.Equal("stand-in", (await editor.Api.GetMarvinBuildInfo()).BuildVersion);
        }

        [Fact]
        public async Task AMissingEditorFolderFailsTheStart()
        {
            var editor = new MarvinEditorControl();
            var configuration = new MarvinEditorConfiguration { EmbeddedEditorFolderPath = Path.Combine(EditorFolder, "missing") };

            var e = await Assert.ThrowsAsync<MarvinEditorInitializationException>(() => editor.Initialize(configuration));
            Assert.Contains("missing", e.Message);
        }

        [Fact]
        public async Task TextThatIsNoStructureIsReportedAsAnImportError()
        {
            IMarvinApi api = (await StartEditor()).Api;

            var e = await Assert.ThrowsAsync<DocumentImportException>(() => api.ImportDocument("no structure here"));

            Assert.IsType<ScriptExecutingException>(e.InnerException);
            Assert.True(await api.IsEmpty());
        }
    }
}
