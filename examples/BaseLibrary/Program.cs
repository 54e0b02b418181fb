using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.Clipboard;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.Compression;
using EvtaRix.NET.Base.Cryptography;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Oracle.Sql;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.Encoding;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Marvin.Paint;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.RGroupDecomposition;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;
using EvtaRix.NET.Base.View;
using Dialogs = EvtaRix.NET.Base.Dialogs.Dialogs;
using ParameterOverride = EvtaRix.NET.Base.Services.ServiceLocator.ParameterOverride;

namespace BaseLibrary
{
    /// <summary>
    /// Runs the jobs of the base library (001) as a program that uses it does: it registers its
    /// views and services, picks a structure file through the open-file dialog, stores the
    /// structure, keeps an Oracle connection with its password in XML, edits options in a property
    /// grid and runs a cancellable background job. A window opens (use xvfb-run where there is no
    /// display). Usage: BaseLibrary.exe STRUCTURE-FILE PASSWORD
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: BaseLibrary.exe STRUCTURE-FILE PASSWORD");
                return 2;
            }

            RegisterViews(Path.GetFullPath(args[0]));
            Structure structure = OpenStructure();
            StoreStructure(structure);
            KeepOracleConnection(args[1]);
            PrintOracleSql();
            EditOptions();
            RunCancellableJob();
            RunCommandLine();
            return 0;
        }

        /// <summary>The dialog views and their presenters go into the service locator, as a program registers them.</summary>
        private static void RegisterViews(string fileTheUserPicks)
        {
            IServiceRegistryLocator ioc = IoC.Instance;
            ioc.RegisterInstance<IDialogSettings>(new MemoryDialogSettings());
            ioc.RegisterInstance<IOpenFileDialog>(new UserPicksFileView(fileTheUserPicks));
            ioc.RegisterInstance<IMessageDialog>(new ConsoleMessageView());
            ioc.RegisterInstance<IExceptionDialog>(new ConsoleExceptionView());
            ioc.RegisterType<IOpenFileDialogPresenter, OpenFileDialogPresenter>();
            ioc.RegisterType<IMessageDialogPresenter, MessageDialogPresenter>();
            ioc.RegisterType<IExceptionDialogPresenter, ExceptionDialogPresenter>();
            // A service registered by name, and one resolved with a constructor argument given at the call.
            ioc.RegisterType<IEncryptor, Encryptor>("des");
            Console.WriteLine("locator: {0} for \"des\"", ioc.GetInstance<IEncryptor>("des").GetType().Name);
        }

        /// <summary>The open-file dialog offers every registered format; the format of the file is found by its extension.</summary>
        private static Structure OpenStructure()
        {
            var formats = new MoleculeStringFormats();
            int filterIndex;
            IOpenFileDialogViewProperty parameter = new OpenFileDialogParameter
            {
                Title = "Open structure",
                Filter = FileDialogViewFilterBuilder.GetFilterForOpenDialog(formats.GetByShortName(MolFormat.GetShortName()), out filterIndex)
            };
            parameter.FilterIndex = filterIndex;
            DialogResponse response = Dialogs.ShowOpenFileDialog(ref parameter);
            Console.WriteLine("open dialog: {0}, {1} (filter {2} of {3})", response, parameter.FileName, parameter.FilterIndex, parameter.Filter.Split('|').Length / 2);

            string extension = Path.GetExtension(parameter.FileName).TrimStart('.');
            if (!formats.IsSupportedExtension(extension))
            {
                Dialogs.ShowMessage("Open structure", "Unknown structure format", extension, MessageTypes.Error);
                extension = SMILESFormat.GetShortName();
            }
            var format = formats.GetByExtension(extension);
            Structure structure = Structure.Create(File.ReadAllText(parameter.FileName), format.ShortName);
            Console.WriteLine("format: {0} ({1}), by name: {2}, binary {3}, coordinates {4}", format.ShortName, format.Description,
                formats.GetByShortName(format.ShortName).LongName, format.IsBinary, format.HasCoordinates);
            foreach (ClipboardFormat clipboardFormat in Enum.GetValues(typeof(ClipboardFormat)))
            {
                IClipboardFormatDescription description = ClipboardFormatHelper.GetDescription(clipboardFormat);
                Console.WriteLine("clipboard: {0} = {1} [{2}]", clipboardFormat,
                    ClipboardFormatHelper.GetClipboardFormat(new ClipboardFormatDescriptor(clipboardFormat.ToString())), description.FormatHeader);
            }
            return structure;
        }

        /// <summary>The structure is kept as a gzip+base64 string under its MD5 key, through the providers the formats name.</summary>
        private static void StoreStructure(Structure structure)
        {
            IHashProvider hashProvider = (IHashProvider)Activator.CreateInstance(HashFormat.MD5.GetCustomEnumAttribute<HashFormat, HashProviderAttribute>().Type);
            structure.MoleculeStringMD5Hash = hashProvider.CreateHash(structure.MoleculeString);
            structure.CompressedMoleculeString = GzipCompressor.CompressBase64(structure.MoleculeString);
            Console.WriteLine("stored: key {0}, {1} characters: {2}", structure.MoleculeStringMD5Hash, structure.CompressedMoleculeString.Length, structure.CompressedMoleculeString);

            ICompressionProvider gzip = CompressionProviderHelper.GetCompressionProvider(CompressionFormat.GZIP);
            IEncodingProvider base64 = EncodingProviderHelper.GetEncodingProvider(EncodingFormat.BASE64);
            string readBack = Encoding.UTF8.GetString(gzip.Decompress(base64.Decode(structure.CompressedMoleculeString)));
            Console.WriteLine("read back: same text {0}, same key {1}", readBack == structure.MoleculeString, hashProvider.CreateHash(readBack) == structure.MoleculeStringMD5Hash);

            var cache = new ApplicationSessionCache();
            cache.AddOrReplace("last structure", structure.MoleculeStringMD5Hash);
            string file = Path.Combine(Path.GetTempPath(), structure.MoleculeStringMD5Hash + ".txt");
#pragma warning disable 612
            var files = new FileSystemProvider();
#pragma warning restore 612
            files.WriteTextFile(file, structure.CompressedMoleculeString);
            Console.WriteLine("session cache: {0}; file {1}: {2}", cache["last structure"], file, GzipCompressor.DecompressBase64String(files.ReadTextFile(file)) == structure.MoleculeString);
            files.DeleteFile(file);
        }

        /// <summary>
        /// An Oracle connection with its password is saved to XML and read back, by a provider that
        /// the locator builds with the encryptor given at the call; a provider with another key then
        /// reads the same file.
        /// </summary>
        private static void KeepOracleConnection(string password)
        {
            var connection = new OracleConnectionInfo("Compounds", "scott", password)
            {
                OracleConnectionType = OracleConnectionType.Basic, HostName = "db.example", Port = 1521, SID = "ORCL",
                SavePassword = true, EncryptPassword = true
            };
            var doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("ConnectionInfos"));
            Provider(TripleDes("example-secret-key-24-ch")).SaveSpecificConnectionInfo(doc, root, connection);
            Console.WriteLine("connection XML: {0}", doc.OuterXml);

            var read = new List<IConnectionInfo>();
            Provider(TripleDes("example-secret-key-24-ch")).FillSpecificConnectionInfo(doc, read);
            var oracle = (OracleConnectionInfo)read.Single();
            Console.WriteLine("read back: {0} {1}, {2}@{3}:{4}/{5}, password {6}", oracle.DisplayName, oracle.Name, oracle.Username, oracle.HostName, oracle.Port, oracle.SID,
                oracle.Password == password ? "the same" : "\"" + oracle.Password + "\"");
            try
            {
                read.Clear();
                Provider(TripleDes("another-secret-key-24-ch")).FillSpecificConnectionInfo(doc, read);
                Console.WriteLine("wrong key: no error, another password: {0}", Uri.EscapeDataString(read.Single().Password));
            }
            catch (Exception e)
            {
                Console.WriteLine("wrong key: {0}", e.Message);
            }

            var des = (Encryptor)IoC.Instance.GetInstance<IEncryptor>("des");
            des.SecretKey = "8charkey";
            des.InitializationVector = Encoding.ASCII.GetBytes("8byteIV!");
            string encrypted = des.EncryptText(password);
            des.SecretKey = "otherkey";
            try
            {
                Console.WriteLine("DES {0}, wrong key: \"{1}\"", encrypted, des.DecryptText(encrypted));
            }
            catch (Exception e)
            {
                // The program's exception handler turns the failure into the text its dialog shows.
                Console.WriteLine("DES {0}, wrong key: {1}", encrypted, string.Join(" ", new ExceptionHandler().BuildExceptionText(e).Split('\n').Take(2).Select(x => x.Trim())));
                Dialogs.ShowException("The password could not be decrypted.", e);
            }
        }

        /// <summary>What it decrypts it has encrypted itself, so no prefix is trimmed.</summary>
        private static TripleDESEncryptor TripleDes(string key)
        {
            return new TripleDESEncryptor { SecretKey = key, TrimEncryptedPrefixLength = null };
        }

        private static OracleXmlDocumentConnectionInfoProvider Provider(IEncryptor encryptor)
        {
            return IoC.Instance.GetInstance<OracleXmlDocumentConnectionInfoProvider>(new ParameterOverride("encryptor", encryptor));
        }

        /// <summary>No Oracle server can be had here: the query the search would send is printed.</summary>
        private static void PrintOracleSql()
        {
            var select = new SelectStatement<OracleSqlBuilder> { TableName = "COMPOUNDS" };
            select.SelectExpressions.Add(new SelectColumn<OracleSqlBuilder>("COMPOUNDS", "CD_ID"));
            select.SelectExpressions.Add(new SelectColumn<OracleSqlBuilder>("COMPOUNDS", "NAME", "COMPOUND_NAME"));
            select.Join("SUPPLIERS", new[] { "SUPPLIER_ID" }, new[] { "ID" });
            select.Where.AddExpression(new WhereConditionExpression<OracleSqlBuilder>("NAME", "LIKE", "acet%", false));
            select.Where.AddExpression(LogicalCondition.AND, new WhereConditionExpression<OracleSqlBuilder>("CD_MOLWEIGHT", "<", "200", true));
            select.OrderBy("NAME");
            Console.WriteLine("Oracle SQL:\n{0}", select.Build());
        }

        /// <summary>
        /// The rendering settings are edited in a property grid, in a window, where the user
        /// changes two values and presses OK; the presenter hands back the edited copy. The R-group
        /// decomposition and hit-colouring options are shown as one object, and a value is set as
        /// the grid sets it, by its display text.
        /// </summary>
        private static void EditOptions()
        {
            var drawing = new MarvinStructureDrawingInfo();
            drawing.StructureDrawingSettings.ColorScheme = "cpk";
            var settings = (StructureDrawingSettings)drawing.StructureDrawingSettings;
            using (var editor = new PropertyEditorPresenter<StructureDrawingSettings>(new PropertyGridEditorView(("ColorScheme", "mono"), ("WireThickness", "0.5")), settings))
            {
                bool ok = editor.Edit();
                Console.WriteLine("property grid: OK {0}; edited {1}, {2}; the original keeps {3}, {4}", ok, editor.ObjectInstance.ColorScheme,
                    editor.ObjectInstance.WireThickness, settings.ColorScheme, settings.WireThickness);
                drawing.StructureDrawingSettings = editor.ObjectInstance;
            }
            Console.WriteLine("rendering: a copy of the drawing info has {0}", new MarvinStructureDrawingInfo(drawing).StructureDrawingSettings.ColorScheme);

            var rgroup = new RGroupDecompositionOptions();
            var hitColoring = new JChemHitColoringOptions();
            var options = new UnionCustomTypeDescriptor(new object[] { rgroup, hitColoring });
            PropertyDescriptor alignment = TypeDescriptor.GetProperties(options)["HitAlignmentMode"];
            alignment.SetValue(options.GetPropertyOwner(alignment), alignment.Converter.ConvertFromString("Partial Clean"));
            Console.WriteLine("options: {0} properties; alignment shown as \"{1}\"; {2}", TypeDescriptor.GetProperties(options).Count,
                alignment.Converter.ConvertToString(hitColoring.HitAlignmentMode), hitColoring.ToCommaSeparatedKeyValuePairs());

            // The R-group decomposition dialog: the options' own rows and one row kept by the program, offering the formats that save.
            string outputFormat = MRVFormat.GetShortName();
            var dialog = new OptionsGridModel(rgroup);
            dialog.Add(new PropertyDefinition("OutputFormat", typeof(string), "Output", "Format of the decomposed structures", MRVFormat.GetShortName())
            {
                DisplayName = "Output format",
                TypeConverterType = typeof(PropertyDefinitionTypeConverter),
                StandardValues = new MoleculeStringFormats().Formats.Values.Where(f => f.SupportsSave != StructureTypeForSave.None).Select(f => f.ShortName).ToList()
            });
            dialog.GetValue += (sender, e) => e.Value = outputFormat;
            dialog.SetValue += (sender, e) => outputFormat = (string)e.Value;
            using (var view = new PropertyGridEditorView(("AttachmentSymbol", "RLabel"), ("OutputFormat", "sdf")))
            {
                view.Init(null, dialog);
                Console.WriteLine("R-group decomposition dialog: {0}; attachment {1} (toolkit value {2}), undefined R {3}, output {4}", view.ShowAsDialog(), rgroup.AttachmentSymbol,
                    rgroup.AttachmentSymbol.GetCustomEnumAttribute<AttachmentSymbol, AttachmentSymbolAttribute>().RGroupDecomposition, rgroup.UndefinedRGroupMatchingBehavior, outputFormat);
            }
        }

        /// <summary>A job reports progress through a background worker and is cancelled once, half way.</summary>
        private static void RunCancellableJob()
        {
            var job = new CountingJob(10);
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var done = new ManualResetEvent(false);
            worker.DoWork += (sender, e) =>
            {
                job.CancellableProgressWriter = new SystemBackgroundWorkerCPWAdapter(worker, e);
                job.Execute();
            };
            worker.ProgressChanged += (sender, e) =>
            {
                Console.WriteLine("progress: {0}% {1}", e.ProgressPercentage, e.UserState);
                if (e.ProgressPercentage >= 50)
                    worker.CancelAsync();
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                Console.WriteLine("job: cancelled {0} after {1} of {2} steps", e.Cancelled, job.Done, job.Steps);
                done.Set();
            };
            worker.RunWorkerAsync();
            // The worker's events come through the window's message loop once a window was shown.
            while (!done.WaitOne(50))
                Application.DoEvents();
        }

        /// <summary>The command line service runs a process and hands its output to an observer.</summary>
        private static void RunCommandLine()
        {
            var observer = new CollectingObserver();
            new CommandLineService("mono", "--version") { Observer = observer }.Execute(true, null);
            Console.WriteLine("command line: {0}", observer.Lines.FirstOrDefault());
        }
    }
}
