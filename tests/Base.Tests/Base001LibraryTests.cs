using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Oracle.Provider.Microsoft;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.RGroupDecomposition;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;
using EvtaRix.NET.Base.View;
using Xunit;
using ParameterOverride = EvtaRix.NET.Base.Services.ServiceLocator.ParameterOverride;

namespace Base.Tests;

public class Base001LibraryTests
{
    private class PickingView : IOpenFileDialog
    {
        public string DefaultDirectory { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public int FilterIndex { get; set; }
        public void Init(IDialogPresenter presenter) { }
        public DialogResponse ShowAsDialog() { FileName = "/data/in/a.mol"; return DialogResponse.OK; }
        public void Dispose() { }
    }

    private class Settings : IDialogSettings
    {
        public string LastFolderDirectory { get; set; }
        public string LastOpenFileDirectory { get; set; }
        public string LastSaveFileDirectory { get; set; }
        public void Save() { }
    }

    private static TripleDESEncryptor TripleDes(string key) { return new TripleDESEncryptor { SecretKey = key, TrimEncryptedPrefixLength = null }; }

    [Fact]
    public void OracleConnectionKeepsItsEncryptedPasswordInXml()
    {
        var connection = new OracleConnectionInfo("Compounds", "scott", "secret12") { HostName = "db", Port = 1521, SID = "ORCL", SavePassword = true, EncryptPassword = true };
        var doc = new XmlDocument();
        XmlNode root = doc.AppendChild(doc.CreateElement("ConnectionInfos"));
        new OracleXmlDocumentConnectionInfoProvider(TripleDes("example-secret-key-24-ch")).SaveSpecificConnectionInfo(doc, root, connection);
        var read = new List<IConnectionInfo>();
        IoC.Instance.GetInstance<OracleXmlDocumentConnectionInfoProvider>(new ParameterOverride("encryptor", TripleDes("example-secret-key-24-ch"))).FillSpecificConnectionInfo(doc, read);

        Assert.DoesNotContain("secret12", doc.OuterXml);
        var oracle = Assert.IsType<OracleConnectionInfo>(Assert.Single(read));
        Assert.Equal(new object[] { "Compounds", "scott", "secret12", "db", 1521, "ORCL" }, new object[] { oracle.Name, oracle.Username, oracle.Password, oracle.HostName, oracle.Port, oracle.SID });
        Assert.Contains("(SID = ORCL)", MicrosoftOracleAdoNetFactory.CreateConnection(oracle).ConnectionString);
    }

    [Fact]
    public void WrongKeyGivesAnotherPasswordOrFails()
    {
        string encrypted = TripleDes("example-secret-key-24-ch").EncryptText("secret12");
        Assert.Equal("tiger", TripleDes("example-secret-key-24-ch").DecryptText(TripleDes("example-secret-key-24-ch").EncryptText("tiger")));
        Assert.NotEqual("secret12", TripleDes("another-secret-key-24-ch").DecryptText(encrypted));
        // By default the first eight characters are taken for a prefix and trimmed.
        Assert.Equal("secret12", new TripleDESEncryptor { SecretKey = "example-secret-key-24-ch" }.DecryptText("prefix--" + encrypted));

        var des = new Encryptor { SecretKey = "8charkey", InitializationVector = new byte[8] };
        string desText = des.EncryptText("secret12");
        Assert.Equal("secret12", des.DecryptText(desText));
        des.SecretKey = "otherkey";
        Assert.ThrowsAny<CryptographicException>(() => des.DecryptText(desText));
    }

    [Fact]
    public void OpenFileDialogGoesThroughTheRegisteredPresenterAndRemembersTheFolder()
    {
        var settings = new Settings();
        IoC.Instance.RegisterInstance<IDialogSettings>(settings);
        IoC.Instance.RegisterInstance<IOpenFileDialog>(new PickingView());
        IoC.Instance.RegisterType<IOpenFileDialogPresenter, OpenFileDialogPresenter>();
        IOpenFileDialogViewProperty parameter = new OpenFileDialogParameter { Filter = "MDL (*.mol)|*.mol" };

        Assert.Equal(DialogResponse.OK, EvtaRix.NET.Base.Dialogs.Dialogs.ShowOpenFileDialog(ref parameter));
        Assert.Equal("/data/in/a.mol", parameter.FileName);
        Assert.Equal(Path.GetDirectoryName("/data/in/a.mol"), settings.LastOpenFileDirectory);
    }

    private class PickingFolderView : IFolderBrowseDialog
    {
        public string DefaultDirectory { get; set; }
        public Environment.SpecialFolder RootFolder { get; set; }
        public string Description { get; set; }
        public void Init(IDialogPresenter presenter) { }
        public DialogResponse ShowAsDialog() { DefaultDirectory = "/data/out"; return DialogResponse.OK; }
        public void Dispose() { }
    }

    [Fact]
    public void FolderBrowseDialogRemembersTheChosenFolder()
    {
        var settings = new Settings();
        IoC.Instance.RegisterInstance<IDialogSettings>(settings);
        IoC.Instance.RegisterInstance<IFolderBrowseDialog>(new PickingFolderView());
        IoC.Instance.RegisterType<IFolderBrowseDialogPresenter, FolderBrowseDialogPresenter>();
        IFolderBrowseDialogViewProperty parameter = new FolderBrowseDialogParameter();

        Assert.Equal(DialogResponse.OK, EvtaRix.NET.Base.Dialogs.Dialogs.ShowFolderBrowseDialog(ref parameter));
        Assert.Equal("/data/out", settings.LastFolderDirectory);
    }

    [Fact]
    public void OracleClientInfoWithoutARegistryKeyAndEveryTnsAlias()
    {
        var provider = new DefaultOracleOracleClientInfoProvider();
        Assert.Empty(provider.GetOracleHomes());

        string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(home, "network", "admin"));
        File.WriteAllText(Path.Combine(home, "network", "admin", "tnsnames.ora"),
            "ORCL =\n  (DESCRIPTION = (ADDRESS = (PROTOCOL = TCP)(HOST = db1)(PORT = 1521)))\nTEST=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=db2)(PORT=1521)))\n");
        Assert.Equal(new[] { "ORCL", "TEST" }, provider.ParseTNSNames(new OracleHome(true, "home", home)));
        Directory.Delete(home, true);
    }

    [Fact]
    public void AnOldJdbcEntryWithAnotherUrlLayoutIsSkippedAndTheOthersLoad()
    {
        var doc = new XmlDocument();
        doc.LoadXml("<ConnectionInfos>" +
            "<JDBCConnectionInfo><WorkbookName>old</WorkbookName><Url>jdbc:oracle:thin:@//db2:1521/ORCL</Url></JDBCConnectionInfo>" +
            "<JDBCConnectionInfo><WorkbookName>kept</WorkbookName><Url>jdbc:oracle:thin:@db1:1521:ORCL</Url></JDBCConnectionInfo></ConnectionInfos>");
        var read = new List<IConnectionInfo>();
        new OracleXmlDocumentConnectionInfoProvider(TripleDes("example-secret-key-24-ch")).FillSpecificConnectionInfo(doc, read);

        var oracle = Assert.IsType<OracleConnectionInfo>(Assert.Single(read));
        Assert.Equal(new object[] { "kept", "db1", 1521, "ORCL" }, new object[] { oracle.Name, oracle.HostName, oracle.Port, oracle.SID });
    }

    [Fact]
    public void SettingsXmlAndFilesAreWrittenWhole()
    {
        Assert.Equal('<', Serializer.SerializeToXml(new List<string> { "a" })[0]);

        string file = Path.GetTempFileName();
        File.WriteAllText(file, "a longer old text");
        using (var writer = new StreamWriter(new FileSystemProvider().CreateStream(file)))
        {
            writer.Write("new");
        }
        Assert.Equal("new", File.ReadAllText(file));
        File.Delete(file);
    }

    [Fact]
    public void RecordsOfAStructureOnlyResultSkipNullCells()
    {
        var table = new System.Data.DataTable();
        table.Columns.Add("smiles", typeof(string));
        table.Rows.Add("CCO");
        table.Rows.Add(DBNull.Value);
        var records = new DataReaderStructureRecordEnumerator(table.CreateDataReader(), 2);
        records.StructureColumns = new[] { new StructureColumn("smiles", typeof(string)) };

        Assert.False(records.HasDataColumn);
        Assert.Equal(new[] { 1, 0 }, records.GetRecords().Select(record => record.Structures.Length).ToArray());
    }

    [Fact]
    public void ColumnAndRowValuesStartAtTheLowerBound()
    {
        var zeroBased = new object[,] { { "a", 1 }, { null, 2 } };
        Assert.Equal(new object[] { "a", null }, zeroBased.GetColumnValues(0));
        Assert.Equal(new object[] { "a", 1 }, zeroBased.GetRowValues(0));
        Assert.Equal(new[] { 0 }, zeroBased.GetColumnIndexesWhereAny(x => Equals(x, "a")).ToArray());
        Assert.Equal((1, 1), (zeroBased.GetValueIndex<object>(2).X, zeroBased.GetValueIndex<object>(2).Y));
    }

    private class CountingJob : IBackgroundWorkerExecutable
    {
        public int Done;
        public Action<int> AfterStep = done => { };
        public ICancellableProgressWriter CancellableProgressWriter { get; set; }

        public void Execute()
        {
            for (; Done < 100; Done++)
            {
                if (CancellableProgressWriter.CancellationPending)
                {
                    CancellableProgressWriter.Cancel();
                    return;
                }
                CancellableProgressWriter.ReportProgress(new CalculatedProgressInformation(0, Done + 1, 100, 1, null));
                AfterStep(Done + 1);
            }
        }
    }

    [Fact]
    public void CancelledJobStopsAndTheWorkerSaysSo()
    {
        var job = new CountingJob();
        var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        var completed = new ManualResetEvent(false);
        bool cancelled = false;
        worker.DoWork += (sender, e) => { job.CancellableProgressWriter = new SystemBackgroundWorkerCPWAdapter(worker, e); job.Execute(); };
        // The user cancels once five steps are done (progress is raised on another thread, so not from there).
        job.AfterStep = done => { if (done == 5) worker.CancelAsync(); };
        worker.RunWorkerCompleted += (sender, e) => { cancelled = e.Cancelled; completed.Set(); };

        worker.RunWorkerAsync();

        Assert.True(completed.WaitOne(10000));
        Assert.True(cancelled);
        Assert.Equal(5, job.Done);
    }

    [Fact]
    public void GridRowsWriteToTheirOwnersAndListRowsOfferTheirValues()
    {
        var rgroup = new RGroupDecompositionOptions();
        var hitColoring = new JChemHitColoringOptions();
        var union = new UnionCustomTypeDescriptor(new object[] { rgroup, hitColoring });
        PropertyDescriptor alignment = TypeDescriptor.GetProperties(union)["HitAlignmentMode"];
        alignment.SetValue(union.GetPropertyOwner(alignment), alignment.Converter.ConvertFromString("Partial Clean"));
        Assert.Equal(HitColoringAlignmentModes.PartialClean, hitColoring.HitAlignmentMode);

        string kept = "mrv";
        var bag = new PropertyDefinitionCustomTypeDescriptor();
        var definition = new PropertyDefinition("OutputFormat", typeof(string)) { TypeConverterType = typeof(PropertyDefinitionTypeConverter), StandardValues = new[] { "mrv", "sdf" } };
        var row = new PropertyDefinitionPropertyDescriptor(definition, bag, definition.Name, new Attribute[] { new TypeConverterAttribute(definition.TypeConverterType) });
        bag.GetValue += (sender, e) => e.Value = kept;
        bag.SetValue += (sender, e) => kept = (string)e.Value;
        row.SetValue(bag, "sdf");

        Assert.Equal("sdf", row.GetValue(bag));
        definition.DefaultValue = "mrv";
        kept = null;
        Assert.True(row.CanResetValue(bag));
        Assert.True(row.ShouldSerializeValue(bag));
        Assert.Equal(new object[] { "mrv", "sdf" }, row.Converter.GetStandardValues(new RowContext(row)).Cast<object>());
    }

    [Fact]
    public void PropertyDescriptorReadsAPlainOrDottedNameFromItsOwner()
    {
        Assert.Equal(3, new PropertyInfoPropertyDescriptor("Length", typeof(string).GetProperty("Length")).GetValue("abc"));
        Assert.Equal(3, new PropertyInfoPropertyDescriptor("Name.Length", typeof(string).GetProperty("Length")).GetValue(new PropertyDefinition("abc", typeof(string))));
    }

    private class KeepingObserver : ICommandLineServiceObserver
    {
        public readonly List<string> Errors = new List<string>();
        public readonly ManualResetEvent Ended = new ManualResetEvent(false);
        public void OutputDataReceived(string data) { }
        public void ErrorDataReceived(string data) { if (data != null) Errors.Add(data); }
        public void Exited() { Ended.Set(); }
    }

    [Fact]
    public void CommandLineTellsItsObserverOfErrorsAndTheEndAndStaysFreeAfterAFailedStart()
    {
        var observer = new KeepingObserver();
        new CommandLineService("sh", "-c \"echo failed 1>&2\"") { Observer = observer }.Execute(true, null);

        Assert.True(observer.Ended.WaitOne(10000));
        Assert.Equal(new[] { "failed" }, observer.Errors);
        var missing = new CommandLineService("/nonexistent/command");
        Assert.ThrowsAny<Exception>(() => missing.Execute(false, null));
        Assert.True(System.Threading.Tasks.Task.Run(() => Assert.ThrowsAny<Exception>(() => missing.Execute(false, null))).Wait(10000));
    }

    private class RowContext : ITypeDescriptorContext
    {
        public RowContext(PropertyDescriptor row) { PropertyDescriptor = row; }
        public IContainer Container { get { return null; } }
        public object Instance { get { return null; } }
        public PropertyDescriptor PropertyDescriptor { get; }
        public void OnComponentChanged() { }
        public bool OnComponentChanging() { return true; }
        public object GetService(Type serviceType) { return null; }
    }
}
