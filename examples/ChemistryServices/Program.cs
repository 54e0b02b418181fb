// Example for 006's chemistry services: the page's part. It takes the registry of host objects that
// MarvinWebView registers (a ChemistryService's BackendServiceRegistry), calls each of the 22
// services once by its host object name with the JSON the editor page sends, on the structure
// given, and prints the status and body that go back to the page.
// Usage: mono ChemistryServices.exe [SMILES]
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using EvtaRix.Marvin.Desktop.Service;
using Newtonsoft.Json;

static class Program
{
    static int Main(string[] args)
    {
        string structure = JsonConvert.ToString(args.Length > 0 ? args[0] : "N[C@@H](Cc1ccc(O)cc1)C(=O)O");
        var services = new ChemistryService().BackendServiceRegistry.ToDictionary(service => service.HostObjectName);

        var calls = new (string name, string json)[]
        {
            ("clean", $"{{\"structure\":{structure},\"inputFormat\":\"smiles\",\"outputFormat\":\"mol\",\"dim\":2}}"),
            ("cleanBatch", $"{{\"entries\":[{{\"structure\":{structure}}},{{\"structure\":\"CCO\"}}],\"outputFormat\":\"mol\",\"dim\":2}}"),
            ("cleantocore", $"{{\"structures\":[{structure},\"c1ccccc1\"],\"alignmentReference\":\"SMALLEST\",\"outputFormat\":\"mol\"}}"),
            ("fix2DAlignment", $"{{\"structure\":{structure},\"outputFormat\":\"mol\"}}"),
            ("fix2DAlignmentBatch", $"{{\"structures\":[{structure},\"CCO\"],\"outputFormat\":\"mol\"}}"),
            ("aromatize", $"{{\"structures\":[{structure}],\"aromaticityType\":\"GENERAL\",\"method\":\"AROMATIZE\",\"outputFormat\":\"smiles\"}}"),
            ("hydrogenize", $"{{\"structures\":[{structure}],\"method\":\"HYDROGENIZE\",\"outputFormat\":\"smiles\"}}"),
            ("cipStereo", $"{{\"structure\":{structure},\"inputParams\":\"smiles\"}}"),
            ("molconvert", $"{{\"structure\":{structure},\"inputParams\":\"smiles\",\"outputParams\":\"mol\"}}"),
            ("molconvert/selection", $"{{\"structure\":{structure},\"outputParams\":\"smiles\",\"selectedPositions\":[0,1,2]}}"),
            ("aggregatedcalculations", $"{{\"structure\":{structure},\"inputFormat\":\"smiles\",\"calculations\":{{\"elemental-analysis\":{{}},"
                + "\"logp\":{},\"pka\":{},\"polar-surface-area\":{},\"solubility\":{\"phSequence\":{}}}}"),
            ("iupacnaming", $"{{\"structure\":{structure},\"inputParams\":\"smiles\",\"outputParams\":\"name\"}}"),
            ("iupacnumbering", $"{{\"structure\":{structure},\"inputFormat\":\"smiles\"}}"),
            ("nmrpredictor", $"{{\"structure\":{structure},\"nucleus\":\"C13\"}}"),
            ("markushenumeration", $"{{\"structure\":{structure},\"maxResultCount\":10}}"),
            ("search", "{\"prefix\":\"tyro\",\"limit\":5}"),
            ("check-fix", $"{{\"structure\":{structure},\"inputFormat\":\"smiles\",\"settings\":[{{\"checkerSettings\":{{\"displayName\":\"Valence\",\"checkerClass\":\"ValenceChecker\"}}}}]}}"),
            ("listcheckerfixer", "{}"),
            ("tiff", $"{{\"imageBase64\":\"data:image/png;base64,{PngBase64()}\"}}"),
            ("license", "{\"product\":\"EvtaRix .NET API\",\"timestamp\":\"2026-01-01T00:00:00\",\"signature\":\"page-signature\"}"),
            ("versionInfo", "{}"),
            ("time", "{}"),
        };
        foreach (var (name, json) in calls)
        {
            Console.WriteLine($"{name}: {services[name].Handle(json)}");
        }
        return 0;
    }

    /// <summary>A small picture as the page exports one: PNG, base64.</summary>
    static string PngBase64()
    {
        using var bitmap = new Bitmap(40, 20);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.White);
            graphics.DrawLine(Pens.Black, 5, 10, 35, 10);
        }
        using var png = new MemoryStream();
        bitmap.Save(png, ImageFormat.Png);
        return Convert.ToBase64String(png.ToArray());
    }
}
