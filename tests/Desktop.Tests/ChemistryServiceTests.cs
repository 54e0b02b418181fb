using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using EvtaRix.Marvin.Desktop.Service;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Desktop.Tests
{
    /// <summary>
    /// 006's chemistry services, called as the editor page calls them: by host object
    /// name, with the page's JSON, through the registry MarvinWebView registers and the JVM with the
    /// services' Java stand-in. One class, so the calls run one after another.
    /// </summary>
    public class ChemistryServiceTests
    {
        const string Tyrosine = "N[C@@H](Cc1ccc(O)cc1)C(=O)O";

        static readonly IBackendService[] Services = new ChemistryService().BackendServiceRegistry.ToArray();

        static (int status, string body) Call(string name, string json)
        {
            JObject answer = JObject.Parse(Services.Single(s => s.HostObjectName == name).Handle(json));
            return ((int)answer["Status"], (string)answer["Body"]);
        }

        static JToken Result(string name, string json)
        {
            var (status, body) = Call(name, json);
            Assert.True(status == 200, body);
            return JToken.Parse(body);
        }

        /// <summary>The x and y of each atom of an MDL molfile.</summary>
        static (double, double)[] Coordinates(string molfile)
        {
            string[] lines = molfile.Split('\n');
            int atoms = int.Parse(lines[3].Substring(0, 3));
            return lines.Skip(4).Take(atoms)
                .Select(line => (Math.Round(double.Parse(line.Substring(0, 10)), 3), Math.Round(double.Parse(line.Substring(10, 10)), 3)))
                .ToArray();
        }

        [Fact]
        public void CleansBatchesAndAlignsToTheCore()
        {
            string cleaned = (string)Result("clean", $"{{\"structure\":\"{Tyrosine}\",\"inputFormat\":\"smiles\",\"dim\":2}}")["structure"];
            JToken batch = Result("cleanBatch", $"{{\"entries\":[{{\"structure\":\"{Tyrosine}\"}},{{\"structure\":\"CCO\"}}],\"dim\":2}}")["structures"];
            string kept = (string)Result("fix2DAlignment", new JObject { ["structure"] = cleaned }.ToString())["structure"];
            JToken aligned = Result("cleantocore", $"{{\"structures\":[\"{Tyrosine}\",\"c1ccccc1\"],\"alignmentReference\":\"SMALLEST\"}}")["structures"];

            var places = Coordinates(cleaned);
            Assert.Equal(13, places.Length);
            Assert.Equal(13, places.Distinct().Count());
            Assert.Equal(new[] { 13, 3 }, batch.Select(m => Coordinates((string)m).Length));
            Assert.Equal(places, Coordinates(kept));
            Assert.Subset(Coordinates((string)aligned[0]).ToHashSet(), Coordinates((string)aligned[1]).ToHashSet());
            Assert.Equal(400, Call("clean", $"{{\"structure\":\"{Tyrosine}\",\"dim\":3}}").status);
        }

        [Fact]
        public void AromatizesHydrogenizesAndLabelsStereo()
        {
            string aromatic = (string)Result("aromatize", "{\"structures\":[\"C1=CC=CC=C1O\"],\"aromaticityType\":\"GENERAL\",\"method\":\"AROMATIZE\",\"outputFormat\":\"smiles\"}")["structures"][0];
            string kekule = (string)Result("aromatize", "{\"structures\":[\"c1ccccc1O\"],\"aromaticityType\":\"BASIC\",\"method\":\"DEAROMATIZE\",\"outputFormat\":\"smiles\"}")["structures"][0];
            string all = (string)Result("hydrogenize", "{\"structures\":[\"CCO\"],\"method\":\"HYDROGENIZE\",\"outputFormat\":\"smiles\"}")["structures"][0];
            string oxygen = (string)Result("hydrogenize", "{\"structures\":[\"CCO\"],\"method\":\"HYDROGENIZE\",\"atoms\":[2],\"outputFormat\":\"smiles\"}")["structures"][0];
            string back = (string)Result("hydrogenize", "{\"structures\":[\"[H]OC([H])([H])C\"],\"method\":\"DEHYDROGENIZE\",\"outputFormat\":\"smiles\"}")["structures"][0];
            JToken cip = Result("cipStereo", $"{{\"structure\":\"{Tyrosine}\"}}");
            JToken cis = Result("cipStereo", "{\"structure\":\"F/C=C\\\\F\"}");

            Assert.Equal("c1ccccc1O", aromatic);
            Assert.DoesNotContain("c", kekule);
            Assert.Equal(6, all.Count(c => c == 'H'));
            Assert.Equal("CCO[H]", oxygen);
            Assert.Equal("OCC", back);
            Assert.Equal("[{\"index\":1,\"label\":\"S\"}]", cip["atoms"].ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal("Z", (string)cis["bonds"][0]["label"]);
        }

        [Fact]
        public void ConvertsFormatsAndSelections()
        {
            string molfile = (string)Result("molconvert", $"{{\"structure\":\"{Tyrosine}\",\"inputParams\":\"smiles\",\"outputParams\":\"mol\"}}")["structure"];
            string smiles = (string)Result("molconvert", new JObject { ["structure"] = molfile, ["outputParams"] = "smiles" }.ToString())["structure"];
            string selection = (string)Result("molconvert/selection", $"{{\"structure\":\"{Tyrosine}\",\"outputParams\":\"smiles\",\"selectedPositions\":[10,11,12]}}")["structure"];

            Assert.Contains("M  END", molfile);
            Assert.Equal("NC(CC1=CC=C(O)C=C1)C(=O)O", smiles.Replace("@", "").Replace("[CH]", "C"));
            Assert.Equal("[C](=O)O", selection);
            Assert.Equal(400, Call("molconvert", $"{{\"structure\":\"{Tyrosine}\",\"outputParams\":\"no-such-format\"}}").status);
        }

        [Fact]
        public void CalculatesElementalAnalysisAndRefusesTheLicensedWork()
        {
            JToken result = Result("aggregatedcalculations", $"{{\"structure\":\"{Tyrosine}\",\"calculations\":{{\"elemental-analysis\":{{}},\"logp\":{{}},\"polar-surface-area\":{{}}}}}}");

            JToken analysis = result["elementalAnalyserResult"]["result"];
            Assert.Equal("C9H11NO3", (string)analysis["formula"]);
            Assert.Equal(181.19, (double)analysis["mass"], 2);
            Assert.Equal(181.0739, (double)analysis["exactMass"], 4);
            Assert.Equal("evtarix.license.LicenseException", (string)result["logPResult"]["error"]["type"]);
            Assert.Equal("evtarix.license.LicenseException", (string)result["polarSurfaceAreaResult"]["error"]["type"]);
            Assert.Null(result["pkaResult"]);
            foreach (string name in new[] { "iupacnaming", "iupacnumbering", "nmrpredictor", "markushenumeration", "search", "check-fix", "listcheckerfixer" })
            {
                var (status, body) = Call(name, $"{{\"structure\":\"{Tyrosine}\",\"settings\":[],\"prefix\":\"tyr\",\"limit\":5}}");
                Assert.True(status == 402, name + ": " + body);
            }
        }

        [Fact]
        public void ConvertsThePagesImageToTiff()
        {
            using var bitmap = new Bitmap(30, 20);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.FillRectangle(Brushes.Black, 10, 5, 10, 10);
            }
            using var png = new MemoryStream();
            bitmap.Save(png, ImageFormat.Png);

            string tiff = (string)Result("tiff", $"{{\"imageBase64\":\"data:image/png;base64,{Convert.ToBase64String(png.ToArray())}\"}}")["imageBase64"];

            byte[] bytes = Convert.FromBase64String(tiff);
            Assert.True(bytes[0] == 'M' && bytes[1] == 'M' || bytes[0] == 'I' && bytes[1] == 'I');
            using var read = new Bitmap(new MemoryStream(bytes));
            Assert.Equal(new Size(30, 20), read.Size);
            Assert.Equal(400, Call("tiff", "{\"imageBase64\":\"bm90IGFuIGltYWdl\"}").status);
        }

        [Fact]
        public void LicenceIsRefusedWith451()
        {
            var (status, body) = Call("license", "{\"product\":\"EvtaRix .NET API\",\"timestamp\":\"2026-01-01T00:00:00\",\"signature\":\"c2lnbmVk\"}");

            Assert.Equal(451, status);
            Assert.Contains("EvtaRix .NET API", body);
        }

        [Fact]
        public void TellsVersionAndTime()
        {
            JToken version = Result("versionInfo", "{}");
            string time = Services.Single(s => s.HostObjectName == "time").Handle("{}");

            Assert.False(string.IsNullOrEmpty((string)version["version"]));
            Assert.Equal("2.8", ((string)version["cdk"]).Substring(0, 3));
            Assert.InRange(DateTime.Parse(time), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
        }

        [Fact]
        public void RequestThatIsNoStructureIsAnsweredWithAnErrorStatus()
        {
            Assert.Equal(400, Call("molconvert", "{\"structure\":\"C1CC((\",\"outputParams\":\"smiles\"}").status);
            Assert.Equal(400, Call("clean", "{\"opts\":\"\"}").status);
            Assert.Equal(500, Call("aromatize", "this is no JSON").status);
        }
    }
}
