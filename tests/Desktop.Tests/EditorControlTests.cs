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
            BuildInfo build = await editor.Api.GetMarvinBuildInfo();
            Assert.NotEmpty(build.BuildVersion);
            Assert.NotEmpty(build.BuildWebserviceVersion);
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
        public async Task ImportsAStructureAndExportsIt()
        {
            IMarvinApi api = (await StartEditor()).Api;

            await api.ImportDocument("CCO");

            DocumentExportResult smiles = await api.ExportDocument(DocumentType.SMILES);
            Assert.Equal(DocumentType.SMILES, smiles.DocumentType);
            Assert.Equal("CCO", smiles.Content);
            Assert.Contains("V2000", (await api.ExportDocument(DocumentType.Mol)).Content);
        }

        [Fact]
        public async Task ExportsAPngImage()
        {
            IMarvinApi api = (await StartEditor()).Api;
            await api.ImportDocument("c1ccccc1");

            ImageExportResult image = await api.ExportImage(ImageType.Png, new ExportOptions { Width = 200, Height = 100 });

            Assert.Equal(ImageType.Png, image.Type);
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, Convert.FromBase64String(image.Content).Take(4).ToArray());
        }

        [Fact]
        public async Task ClearEmptiesTheCanvas()
        {
            IMarvinApi api = (await StartEditor()).Api;
            await api.ImportDocument("CC");
            Assert.False(await api.IsEmpty());

            await api.Clear();

            Assert.True(await api.IsEmpty());
        }

        [Fact]
        public async Task AppliedSettingsAndTemplatesAreReadBack()
        {
            IMarvinApi api = (await StartEditor()).Api;
            var template = new TemplateSettings { Name = "ring", Structure = "C1CCCCC1" };

            await api.ApplySettings(new MarvinSettings { IOSettings = new IOSettings { VariableAttachmentHighlightExported = true } });
            await api.AddTemplate(template);

            MarvinSettings settings = await api.GetSettings();
            Assert.True(settings.IOSettings.VariableAttachmentHighlightExported);
            Assert.Equal("ring", settings.TemplateSettings.Single().Name);
            await api.RemoveTemplate(template);
            Assert.Empty((await api.GetSettings()).TemplateSettings);
            await Assert.ThrowsAsync<MarvinTemplateException>(() => api.RemoveTemplate(template));
        }

        [Fact]
        public async Task AMoleculeChangeRaisesTheEvent()
        {
            IMarvinApi api = (await StartEditor()).Api;
            ChangeEventArgs raised = null;
            await api.On(EventType.Molecule_Change, (sender, e) => raised = e);

            await api.ImportDocument("N");

            Change change = Assert.Single(raised.Changes);
            Assert.Equal(Operation.Added, change.Operation);
            Assert.Equal(ObjectType.Molecule, change.ObjectType);
            await api.Off(EventType.Molecule_Change);
        }

        [Fact]
        public async Task TextThatIsNoStructureIsReportedAsAnImportError()
        {
            IMarvinApi api = (await StartEditor()).Api;

            var e = await Assert.ThrowsAsync<DocumentImportException>(() => api.ImportDocument("not a structure"));

            Assert.IsType<ScriptExecutingException>(e.InnerException);
            Assert.True(await api.IsEmpty());
        }
    }
}
