// Example for 006's chemistry services: the page's part. It takes the registry of host objects that
// MarvinWebView registers (a ChemistryService's BackendServiceRegistry), calls each service once by
// its host object name with the JSON the editor page sends, on the structure given, and prints the
// status and body that go back to the page.
// Usage: mono ChemistryServices.exe [SMILES]
using System;
using System.Linq;
using EvtaRix.Marvin.Desktop.Service;
using Newtonsoft.Json;

static class Program
{
    static int Main(string[] args)
    {
        string smiles = args.Length > 0 ? args[0] : "C[C@H](N)C(=O)O";
        var services = new ChemistryService().BackendServiceRegistry.ToDictionary(s => s.HostObjectName);
        string structure = JsonConvert.ToString(smiles);

        var calls = new (string name, string json)[]
        {
            ("molconvert", $"{{\"structure\":{structure},\"inputParams\":\"smiles\",\"outputParams\":\"mol\"}}"),
        };
        foreach (var (name, json) in calls)
        {
            Console.WriteLine($"{name}: {services[name].Handle(json)}");
        }
        return 0;
    }
}
