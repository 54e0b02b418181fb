// Example for 006: the caller's part of the editor control. A window hosts MarvinEditorControl; once the
// editor is loaded, each structure given on the command line (SMILES or the path of an MDL molfile) is
// imported, exported as MOL and SMILES and as a PNG image (editor-N.png), then the canvas is cleared;
// settings and a template are applied and read back. Change events and the build info are printed.
// Usage: xvfb-run -a mono EditorControl.exe SMILES|molfile-path ...
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvtaRix.Marvin.Desktop.Api;
using EvtaRix.Marvin.Desktop.Api.Exceptions;
using EvtaRix.Marvin.Desktop.Controls;

class EditorForm : Form
{
    private readonly MarvinEditorControl editor = new MarvinEditorControl { Dock = DockStyle.Fill };
    private readonly string[] structures;
    // Taken at the start: the Java bridge moves the current folder to the program's own.
    private readonly string outputFolder = Environment.CurrentDirectory;

    EditorForm(string[] structures)
    {
        this.structures = structures;
        Text = "Structure editor";
        Controls.Add(editor);
        Load += async (sender, e) =>
        {
            var configuration = new MarvinEditorConfiguration
            {
                EmbeddedEditorFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dist")
            };
            await editor.Initialize(configuration);
            editor.EditorLoaded += OnEditorLoaded;
            editor.OnError += (s, a) => { Console.WriteLine("Editor error"); Close(); };
            editor.NavigateToEditor();
        };
    }

    private async void OnEditorLoaded(object sender, EventArgs e)
    {
        IMarvinApi api = editor.Api;
        try
        {
            BuildInfo build = await api.GetMarvinBuildInfo();
            Console.WriteLine($"Editor loaded, build {build.BuildVersion} ({build.BuildBranch}), services {build.BuildWebserviceVersion}");
            await api.On(EventType.Molecule_Change,
                (s, a) => Console.WriteLine("  change: " + string.Join("; ", a.Changes.Select(c => c.ToString()))));

            for (int i = 0; i < structures.Length; i++)
            {
                string source = File.Exists(Path.Combine(outputFolder, structures[i]))
                    ? File.ReadAllText(Path.Combine(outputFolder, structures[i])) : structures[i];
                Console.WriteLine($"Structure {i + 1}: {structures[i]}");
                Console.WriteLine($"  IsEmpty before import: {await api.IsEmpty()}");
                await api.ImportDocument(source, new ImportOptions { ClearCanvas = true });
                Console.WriteLine("  MOL:" + Environment.NewLine + (await api.ExportDocument(DocumentType.Mol)).Content);
                Console.WriteLine("  SMILES: " + (await api.ExportDocument(DocumentType.SMILES)).Content);
                try
                {
                    ImageExportResult image = await api.ExportImage(ImageType.Png, new ExportOptions { Width = 300, Height = 200 });
                    string imageFile = Path.Combine(outputFolder, $"editor-{i + 1}.png");
                    File.WriteAllBytes(imageFile, Convert.FromBase64String(image.Content));
                    Console.WriteLine($"  {image.Type} image: {imageFile}, {new FileInfo(imageFile).Length} bytes");
                }
                catch (ImageExportException ex)
                {
                    Console.WriteLine($"  {ex.Message} {ex.InnerException?.Message}");
                }
                Console.WriteLine($"  IsEmpty after import: {await api.IsEmpty()}");
                await api.Clear();
                Console.WriteLine($"  IsEmpty after Clear: {await api.IsEmpty()}");
            }

            await api.ApplySettings(new MarvinSettings { IOSettings = new IOSettings { VariableAttachmentHighlightExported = true } });
            MarvinSettings settings = await api.GetSettings();
            Console.WriteLine($"Settings read back: VariableAttachmentHighlightExported = {settings.IOSettings.VariableAttachmentHighlightExported}");
            var template = new TemplateSettings { Name = "benzene", Structure = "c1ccccc1" };
            await api.AddTemplate(template);
            Console.WriteLine("Templates after AddTemplate: " + string.Join(", ", (await api.GetSettings()).TemplateSettings.Select(t => t.Name)));
            await api.RemoveTemplate(template);
            Console.WriteLine("Templates after RemoveTemplate: " + (await api.GetSettings()).TemplateSettings.Length);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Failed: " + ex);
        }
        Close();
    }

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("Usage: EditorControl.exe SMILES|molfile-path ...");
            return 2;
        }
        Application.Run(new EditorForm(args));
        return 0;
    }
}
